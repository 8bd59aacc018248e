// Stand-in for the engine's Component (not Unity): a part of a GameObject, forwarding to it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return (object)m_GameObject == null ? null : m_GameObject.transform; } }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>() { return m_GameObject.GetComponentsInParent<T>(false); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, value, options); }
        public void SendMessageUpwards(string methodName, object value) { m_GameObject.SendMessageUpwards(methodName, value); }
        public void SendMessageUpwards(string methodName) { m_GameObject.SendMessageUpwards(methodName); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { m_GameObject.SendMessageUpwards(methodName, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, parameter, options); }
        public void BroadcastMessage(string methodName, object parameter) { m_GameObject.BroadcastMessage(methodName, parameter); }
        public void BroadcastMessage(string methodName) { m_GameObject.BroadcastMessage(methodName); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { m_GameObject.BroadcastMessage(methodName, options); }

        internal void DestroyComponent()
        {
            if (m_Destroyed) return;
            Behaviour b = this as Behaviour;
            if (b != null) b.SendDisableIfEnabled();
            MonoBehaviour mb = this as MonoBehaviour;
            if (mb != null)
            {
                if (mb.m_Awoken) EngineLoop.InvokeMessage(mb, "OnDestroy", null, false);
                EngineLoop.StopCoroutinesOf(mb);
                EngineLoop.Unregister(mb);
            }
            m_Destroyed = true;
            if ((object)m_GameObject != null) m_GameObject.m_Components.RemoveRef(this);
        }
    }

    public partial class Behaviour : Component
    {
        internal bool m_Enabled = true;
        internal bool m_Awoken;
        internal bool m_EnableSent;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (!m_Destroyed && (object)m_GameObject != null) RefreshState();
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && (object)m_GameObject != null && m_GameObject.activeInHierarchy; } }

        // Awake once the object is active; OnEnable/OnDisable when enabled-and-active changes.
        internal void RefreshState()
        {
            if ((object)m_GameObject == null || m_Destroyed) return;
            bool active = m_GameObject.activeInHierarchy;
            MonoBehaviour mb = this as MonoBehaviour;
            if (active && !m_Awoken)
            {
                m_Awoken = true;
                if (mb != null) EngineLoop.InvokeMessage(mb, "Awake", null, false);
                if (m_Destroyed) return;
                active = m_GameObject.activeInHierarchy;
            }
            bool should = active && m_Enabled;
            if (should && !m_EnableSent)
            {
                m_EnableSent = true;
                if (mb != null) EngineLoop.InvokeMessage(mb, "OnEnable", null, false);
            }
            else if (!should && m_EnableSent)
            {
                m_EnableSent = false;
                if (mb != null) EngineLoop.InvokeMessage(mb, "OnDisable", null, false);
            }
        }

        internal void SendDisableIfEnabled()
        {
            if (!m_EnableSent) return;
            m_EnableSent = false;
            MonoBehaviour mb = this as MonoBehaviour;
            if (mb != null) EngineLoop.InvokeMessage(mb, "OnDisable", null, false);
        }
    }
}
