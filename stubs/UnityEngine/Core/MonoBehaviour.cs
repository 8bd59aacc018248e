// Stand-in for the engine's MonoBehaviour (not Unity): coroutines, Invoke and print over the stand-in's frame loop.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public partial class MonoBehaviour : Behaviour
    {
        internal bool m_Started;

        /// <summary>
        /// This stub allows direct construction silently, where Unity warns that a MonoBehaviour
        /// must be added with AddComponent.
        /// </summary>
        public MonoBehaviour() { }

        public bool useGUILayout { get; set; } = true;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) return null;
            if (!isActiveAndEnabledForCoroutines())
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return EngineLoop.StartCoroutine(this, routine, null);
        }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = EngineLoop.FindMessage(GetType(), methodName);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            if (!isActiveAndEnabledForCoroutines())
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            object[] args = m.GetParameters().Length == 1 ? new object[] { value } : null;
            IEnumerator e = (IEnumerator)m.Invoke(this, args);
            return EngineLoop.StartCoroutine(this, e, methodName);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        bool isActiveAndEnabledForCoroutines()
        {
            return !m_Destroyed && (object)m_GameObject != null && m_GameObject.activeInHierarchy;
        }

        public void Invoke(string methodName, float time) { EngineLoop.AddInvoke(this, methodName, time, -1f); }
    }
}
