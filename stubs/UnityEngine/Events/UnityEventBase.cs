// Stand-in for the engine's UnityEvent base (not Unity): persistent listeners kept as target + method name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public abstract partial class UnityEventBase
    {
        internal struct Persistent
        {
            public Object target;
            public string method;
            public UnityEventCallState state;
        }

        internal readonly List<Persistent> m_Persistent = new List<Persistent>();

        public int GetPersistentEventCount() { return m_Persistent.Count; }
        public Object GetPersistentTarget(int index) { return index >= 0 && index < m_Persistent.Count ? m_Persistent[index].target : null; }
        public string GetPersistentMethodName(int index) { return index >= 0 && index < m_Persistent.Count ? m_Persistent[index].method : ""; }
        public void SetPersistentListenerState(int index, UnityEventCallState state)
        {
            if (index < 0 || index >= m_Persistent.Count) return;
            Persistent p = m_Persistent[index];
            p.state = state;
            m_Persistent[index] = p;
        }
        /// <summary>
        /// Empty in this stub, unlike Unity, where it removes every listener added at run time
        /// while the persistent ones stay.
        /// </summary>
        public virtual void RemoveAllListeners() { }
        public override string ToString() { return base.ToString() + " " + GetType().FullName; }

        public static MethodInfo GetValidMethodInfo(object obj, string functionName, Type[] argumentTypes)
        {
            for (Type t = obj == null ? null : obj.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(functionName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, argumentTypes ?? Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }
    }
}
