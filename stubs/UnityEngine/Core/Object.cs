// Stand-in for the engine's Object (not Unity): name, flags, identity, null-after-Destroy, Destroy/Instantiate/Find.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public partial class Object
    {
        static int s_NextInstanceID;
        internal int m_InstanceID;
        internal bool m_Destroyed;
        internal bool m_DontDestroyOnLoad;
        string m_Name = "";

        public Object()
        {
            m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
        }

        public string name
        {
            get
            {
                Component c = this as Component;
                if (c != null && (object)c.m_GameObject != null) return c.m_GameObject.name;
                return m_Name;
            }
            set
            {
                Component c = this as Component;
                if (c != null && (object)c.m_GameObject != null) c.m_GameObject.name = value;
                else m_Name = value;
            }
        }

        public HideFlags hideFlags { get; set; }

        public int GetInstanceID() { return m_InstanceID; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
        public override bool Equals(object o)
        {
            Object other = o as Object;
            if (o != null && other == null) return false;
            return this == other;
        }
        public override int GetHashCode() { return m_InstanceID; }

        static bool IsNull(Object o) { return (object)o == null || o.m_Destroyed; }

        public static implicit operator bool(Object exists) { return !IsNull(exists); }
        public static bool operator ==(Object x, Object y)
        {
            bool xn = IsNull(x), yn = IsNull(y);
            if (xn || yn) return xn && yn;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }

        // ---- destruction ----
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineLoop.ScheduleDestroy(obj, t);
        }
        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void DestroyImmediate(Object obj) { DestroyNow(obj); }

        internal static void DestroyNow(Object obj)
        {
            if (IsNull(obj)) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                go.DestroyGameObject();
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                if (c is Transform && (object)c.m_GameObject != null)
                {
                    Debug.LogError("Can't destroy Transform component of '" + c.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                    return;
                }
                c.DestroyComponent();
                return;
            }
            obj.m_Destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            if (IsNull(target)) return;
            GameObject go = target as GameObject;
            if (go == null && target is Component) go = ((Component)target).m_GameObject;
            if ((object)go != null)
            {
                // A child object, or a component on one, marks its root GameObject as kept in this
                // stub, while Unity applies DontDestroyOnLoad only to root GameObjects or
                // components on them and otherwise logs a warning.
                Transform root = go.transform.root;
                root.gameObject.m_DontDestroyOnLoad = true;
            }
            target.m_DontDestroyOnLoad = true;
        }

        // ---- finding ----
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> result = new List<Object>();
            if (type == null) return result.ToArray();
            foreach (GameObject go in EngineLoop.AllGameObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) result.Add(go);
                foreach (Component c in go.m_Components)
                {
                    if (type.IsInstanceOfType(c)) result.Add(c);
                }
            }
            return result.ToArray();
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }
        public static Object Instantiate(Object original)
        {
            return Clone(original, false, Vector3.zero, Quaternion.identity);
        }
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Clone(original, false, Vector3.zero, Quaternion.identity);
        }

        static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcComp != null) srcGo = srcComp.m_GameObject;
            if ((object)srcGo != null)
            {
                Dictionary<Object, Object> map = new Dictionary<Object, Object>();
                GameObject copy = CloneHierarchy(srcGo, null, map);
                copy.name = srcGo.name + "(Clone)";
                FixReferences(map);
                if (place)
                {
                    copy.transform.position = position;
                    copy.transform.rotation = rotation;
                }
                List<GameObject> made = new List<GameObject>();
                foreach (Object o in map.Values)
                {
                    if (o is GameObject) made.Add((GameObject)o);
                }
                foreach (GameObject g in made) EngineLoop.Register(g);
                foreach (GameObject g in made)
                {
                    if (g.m_Destroyed) continue;
                    foreach (Component c in g.m_Components.ToArray())
                    {
                        MonoBehaviour mb = c as MonoBehaviour;
                        if (mb != null) EngineLoop.Register(mb);
                    }
                }
                copy.RefreshHierarchy();
                if (srcComp != null)
                {
                    Object mapped;
                    if (map.TryGetValue(srcComp, out mapped)) return mapped;
                }
                return copy;
            }
            // Objects that are not GameObjects or components are copied with MemberwiseClone, so
            // their reference-typed fields share values with the original, unlike Unity, which
            // builds the copy from serialized data.
            Object clone = (Object)original.MemberwiseClone();
            clone.m_InstanceID = Interlocked.Increment(ref s_NextInstanceID);
            clone.m_Destroyed = false;
            clone.m_DontDestroyOnLoad = false;
            clone.m_Name = original.m_Name + "(Clone)";
            clone.OnCloned(original);
            return clone;
        }

        internal virtual void OnCloned(Object original) { }

        static GameObject CloneHierarchy(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject dst = new GameObject(src.name, false);
            map[src] = dst;
            dst.m_ActiveSelf = src.m_ActiveSelf;
            dst.tag = src.tag;
            dst.layer = src.layer;
            dst.isStatic = src.isStatic;
            dst.hideFlags = src.hideFlags;
            Transform st = src.transform, dt = dst.transform;
            map[st] = dt;
            dt.m_LocalPosition = st.m_LocalPosition;
            dt.m_LocalRotation = st.m_LocalRotation;
            dt.m_LocalScale = st.m_LocalScale;
            if ((object)parent != null)
            {
                dt.m_Parent = parent;
                parent.m_Children.Add(dt);
            }
            foreach (Component c in src.m_Components)
            {
                if (c is Transform) continue;
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.m_GameObject = dst;
                CopyFields(c, nc);
                dst.m_Components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in st.m_Children)
            {
                CloneHierarchy(child.gameObject, dt, map);
            }
            return dst;
        }

        static readonly Assembly s_EngineAssembly = typeof(Object).Assembly;

        static void CopyFields(Component src, Component dst)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                if (t == typeof(MonoBehaviour) || t == typeof(Behaviour)) continue;
                bool engine = t.Assembly == s_EngineAssembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    if (!engine)
                    {
                        if (((int)f.Attributes & 0x80) != 0) continue;
                        if (!f.IsPublic && f.GetCustomAttributes(typeof(SerializeField), true).Length == 0) continue;
                        if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    }
                    // Each value is copied as is, so a field that holds a plain class instance,
                    // such as a nested serializable class or a dictionary, still points at the
                    // source's instance after cloning; Unity deep-copies serializable class fields
                    // and does not copy dictionaries.
                    f.SetValue(dst, f.GetValue(src));
                }
            }
            Behaviour sb = src as Behaviour;
            if (sb != null) ((Behaviour)dst).m_Enabled = sb.m_Enabled;
        }

        static void FixReferences(Dictionary<Object, Object> map)
        {
            foreach (Object o in new List<Object>(map.Values))
            {
                Component c = o as Component;
                if (c == null || c is Transform) continue;
                for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    if (t == typeof(MonoBehaviour) || t == typeof(Behaviour)) continue;
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsInitOnly || f.IsLiteral) continue;
                        if (f.Name == "m_GameObject") continue;
                        object v = f.GetValue(c);
                        if (v == null) continue;
                        Object ov = v as Object;
                        if (ov != null)
                        {
                            Object mapped;
                            if (map.TryGetValue(ov, out mapped)) f.SetValue(c, mapped);
                            continue;
                        }
                        Array arr = v as Array;
                        if (arr != null && arr.Rank == 1)
                        {
                            Array copy = (Array)arr.Clone();
                            if (typeof(Object).IsAssignableFrom(arr.GetType().GetElementType()))
                            {
                                for (int i = 0; i < copy.Length; i++)
                                {
                                    Object e = copy.GetValue(i) as Object;
                                    Object mapped;
                                    if ((object)e != null && map.TryGetValue(e, out mapped)) copy.SetValue(mapped, i);
                                }
                            }
                            f.SetValue(c, copy);
                            continue;
                        }
                        if (v is IList && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
                        {
                            IList src = (IList)v;
                            IList copy = (IList)Activator.CreateInstance(v.GetType());
                            foreach (object e in src)
                            {
                                Object eo = e as Object;
                                Object mapped;
                                if ((object)eo != null && map.TryGetValue(eo, out mapped)) copy.Add(mapped);
                                else copy.Add(e);
                            }
                            f.SetValue(c, copy);
                        }
                    }
                }
            }
        }
    }
}
