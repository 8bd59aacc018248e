// Stand-in for the engine's Android Java bridge (not Unity): off Android there is no Java; objects keep the calls made on them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AndroidJavaObject : IDisposable
    {
        internal readonly string m_ClassName;
        internal readonly List<string> m_Calls = new List<string>();
        readonly Dictionary<string, object> m_Fields = new Dictionary<string, object>();

        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

        /// <summary>
        /// Unity invokes the Java method through JNI with the arguments; here only the method name
        /// is recorded in m_Calls and the arguments are dropped.
        /// </summary>
        public void Call(string methodName, params object[] args) { m_Calls.Add(methodName); }
        public FieldType Get<FieldType>(string fieldName)
        {
            object v;
            return m_Fields.TryGetValue(fieldName, out v) && v is FieldType ? (FieldType)v : default(FieldType);
        }
        public void Set<FieldType>(string fieldName, FieldType val) { m_Fields[fieldName] = val; }
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            object v;
            if (m_Fields.TryGetValue(fieldName, out v) && v is FieldType) return (FieldType)v;
            if (typeof(FieldType) == typeof(AndroidJavaObject))
            {
                object o = new AndroidJavaObject(fieldName);
                m_Fields[fieldName] = o;
                return (FieldType)o;
            }
            return default(FieldType);
        }
        public void Dispose() { }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
