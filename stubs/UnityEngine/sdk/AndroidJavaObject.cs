// Stand-in for the engine's Android bridge object (not the engine): no Java here; calls are kept and answer nothing, a static object field reads as one stand-in object per name.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class AndroidJavaObject
    {
        private readonly string javaName;
        private readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();
        private readonly Dictionary<string, AndroidJavaObject> staticObjects = new Dictionary<string, AndroidJavaObject>();

        public AndroidJavaObject(string className, params object[] args)
        {
            javaName = className;
        }

        public void Call(string methodName, params object[] args)
        {
            calls.Add(new KeyValuePair<string, object[]>(methodName, args));
        }

        public FieldType GetStatic<FieldType>(string fieldName)
        {
            if (typeof(FieldType) != typeof(AndroidJavaObject))
            {
                return default(FieldType);
            }
            AndroidJavaObject obj;
            if (!staticObjects.TryGetValue(fieldName, out obj))
            {
                obj = new AndroidJavaObject(javaName + "." + fieldName);
                staticObjects[fieldName] = obj;
            }
            return (FieldType)(object)obj;
        }
    }

    public partial class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className)
            : base(className)
        {
        }
    }
}
