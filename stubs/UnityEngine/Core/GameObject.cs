// Stand-in for the engine's GameObject (not Unity): components, hierarchy activity, tags, layers, find and messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        Transform m_Transform;
        string m_Tag = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool register)
        {
            this.name = name;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (register) EngineLoop.Register(this);
        }

        public Transform transform { get { return m_Transform; } }
        /// <summary>
        /// Any int is accepted as a layer in this stub, while Unity only allows layers 0 to 31 and
        /// logs an error for other values.
        /// </summary>
        public int layer { get; set; }
        public bool isStatic { get; set; }
        public string tag
        {
            get { return m_Tag; }
            // Any non-empty string is accepted as a tag in this stub, and null or empty becomes
            // "Untagged", whereas Unity rejects a tag that is not defined in the project's tag
            // list.
            set { m_Tag = string.IsNullOrEmpty(value) ? "Untagged" : value; }
        }

        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || !m_ActiveSelf) return false;
                Transform p = m_Transform.m_Parent;
                return (object)p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_Destroyed || m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            RefreshHierarchy();
        }

        // Sends Awake/OnEnable/OnDisable to the behaviours whose state changed, parents first.
        internal void RefreshHierarchy()
        {
            if (m_Destroyed) return;
            bool active = activeInHierarchy;
            foreach (Component c in m_Components.ToArray())
            {
                if (m_Destroyed) return;
                Behaviour b = c as Behaviour;
                if (b != null && !b.m_Destroyed) b.RefreshState();
            }
            if (!active) EngineLoop.StopCoroutinesOf(this);
            foreach (Transform t in m_Transform.m_Children.ToArray())
            {
                if ((object)t.m_GameObject != null) t.m_GameObject.RefreshHierarchy();
            }
        }

        // ---- components ----
        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type");
                return null;
            }
            if (componentType == typeof(Transform)) return m_Transform;
            foreach (RequireComponent rc in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type req in new Type[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                {
                    if (req != null && req != componentType && GetComponent(req) == null && !req.IsAbstract) AddComponent(req);
                }
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) EngineLoop.Register(mb);
            Behaviour b = c as Behaviour;
            if (b != null) b.RefreshState();
            return c;
        }
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        [Obsolete("GameObject.AddComponent with string argument has been deprecated. Use GameObject.AddComponent<T>() instead.")]
        public Component AddComponent(string className)
        {
            Type t = EngineLoop.FindType(className);
            if (t == null)
            {
                Debug.LogError("AddComponent asking for invalid type " + className);
                return null;
            }
            return AddComponent(t);
        }

        public Component GetComponent(Type type)
        {
            if (type == null) return null;
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            }
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c.GetType().Name == type) return c;
            }
            return null;
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> r = new List<Component>();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) r.Add(c);
            }
            return r.ToArray();
        }
        public T[] GetComponents<T>()
        {
            List<T> r = new List<T>();
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && c is T) r.Add((T)(object)c);
            }
            return r.ToArray();
        }

        internal void CollectInChildren(Type type, bool includeInactive, List<Component> into)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in m_Components)
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) into.Add(c);
            }
            foreach (Transform t in m_Transform.m_Children)
            {
                t.gameObject.CollectInChildren(type, includeInactive, into);
            }
        }

        public Component GetComponentInChildren(Type type)
        {
            List<Component> r = new List<Component>();
            CollectInChildren(type, false, r);
            return r.Count > 0 ? r[0] : null;
        }
        public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> r = new List<Component>();
            CollectInChildren(type, includeInactive, r);
            return r.ToArray();
        }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            Component[] all = GetComponentsInChildren(typeof(T), includeInactive);
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)(object)all[i];
            return r;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
            {
                if (!t.gameObject.activeInHierarchy) continue;
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        public Component[] GetComponentsInParent(Type type, bool includeInactive)
        {
            List<Component> r = new List<Component>();
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
            {
                if (!includeInactive && !t.gameObject.activeInHierarchy) continue;
                r.AddRange(t.gameObject.GetComponents(type));
            }
            return r.ToArray();
        }
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            Component[] all = GetComponentsInParent(typeof(T), includeInactive);
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)(object)all[i];
            return r;
        }
        public Collider collider { get { return GetComponent<Collider>(); } }

        // ---- finding ----
        public static GameObject Find(string name)
        {
            if (name == null) return null;
            bool rooted = name.StartsWith("/");
            string[] parts = name.Trim('/').Split('/');
            foreach (GameObject go in EngineLoop.AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (MatchesPath(go, parts, rooted)) return go;
            }
            return null;
        }

        static bool MatchesPath(GameObject go, string[] parts, bool rooted)
        {
            Transform t = go.transform;
            for (int i = parts.Length - 1; i >= 0; i--)
            {
                if ((object)t == null || t.gameObject.name != parts[i]) return false;
                t = t.m_Parent;
            }
            return !rooted || (object)t == null;
        }

        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in EngineLoop.AllGameObjects())
            {
                // A tag that is not defined simply gives null in this stub, unlike Unity, which
                // throws for an undefined tag.
                if (go.activeInHierarchy && go.m_Tag == tag) return go;
            }
            return null;
        }

        // ---- messages ----
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!activeInHierarchy) return;
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (EngineLoop.InvokeMessage(mb, methodName, value, true)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
            {
                GameObject go = t.gameObject;
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || mb.m_Destroyed) continue;
                    if (EngineLoop.InvokeMessage(mb, methodName, value, true)) received = true;
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }
        public void SendMessageUpwards(string methodName, object value) { SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName) { SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessageUpwards(string methodName, SendMessageOptions options) { SendMessageUpwards(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool received = Broadcast(methodName, parameter);
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
            }
        }
        bool Broadcast(string methodName, object parameter)
        {
            if (!activeInHierarchy) return false;
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (EngineLoop.InvokeMessage(mb, methodName, parameter, true)) received = true;
            }
            foreach (Transform t in m_Transform.m_Children.ToArray())
            {
                if (t.gameObject.Broadcast(methodName, parameter)) received = true;
            }
            return received;
        }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        // ---- destruction ----
        internal void DestroyGameObject()
        {
            if (m_Destroyed) return;
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                child.gameObject.DestroyGameObject();
            }
            foreach (Component c in m_Components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null) b.SendDisableIfEnabled();
            }
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_Awoken) EngineLoop.InvokeMessage(mb, "OnDestroy", null, false);
            }
            EngineLoop.StopCoroutinesOf(this);
            foreach (Component c in m_Components.ToArray())
            {
                c.m_Destroyed = true;
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null) EngineLoop.Unregister(mb);
            }
            Transform p = m_Transform.m_Parent;
            if ((object)p != null) p.m_Children.RemoveAll(t => (object)t == (object)m_Transform);
            m_Destroyed = true;
            EngineLoop.Unregister(this);
        }
    }
}
