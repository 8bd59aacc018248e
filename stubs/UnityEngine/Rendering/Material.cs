// Stand-in for the engine's Material (not Unity): keeps its shader and every property set on it by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Material : Object
    {
        Dictionary<string, object> m_Values = new Dictionary<string, object>();
        HashSet<string> m_Keywords = new HashSet<string>();
        Shader m_Shader;
        int m_RenderQueue = -1;
        public Material(Shader shader)
        {
            m_Shader = shader;
            name = "";
        }
        public Material(Material source)
        {
            if (source == null) return;
            m_Shader = source.m_Shader;
            foreach (KeyValuePair<string, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
            foreach (string k in source.m_Keywords) m_Keywords.Add(k);
            m_RenderQueue = source.m_RenderQueue;
            name = source.name;
        }

        internal override void OnCloned(Object original)
        {
            // MemberwiseClone shares the tables; give the copy its own.
            Material src = (Material)original;
            m_Values = new Dictionary<string, object>(src.m_Values);
            m_Keywords = new HashSet<string>(src.m_Keywords);
        }

        public Shader shader
        {
            get { return m_Shader; }
            set { m_Shader = value; }
        }
        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : (m_Shader != null ? m_Shader.renderQueue : 2000); }
            set { m_RenderQueue = value; }
        }

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }
        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }
        public Vector2 mainTextureOffset
        {
            get { return GetTextureOffset("_MainTex"); }
            set { SetTextureOffset("_MainTex", value); }
        }

        T Get<T>(string name, T fallback)
        {
            object v;
            if (name != null && m_Values.TryGetValue(name, out v) && v is T) return (T)v;
            return fallback;
        }
        void Set(string name, object value)
        {
            if (name != null) m_Values[name] = value;
        }

        /// <summary>
        /// HasProperty here is true only for a name that has already been set on this material,
        /// through either the name or the id overloads, since both store by name; Unity instead
        /// answers from the properties the material's shader declares, whether or not they were
        /// ever set.
        /// </summary>
        public bool HasProperty(string propertyName) { return propertyName != null && m_Values.ContainsKey(propertyName); }

        public void SetFloat(string propertyName, float value) { Set(propertyName, value); }
        public void SetFloat(int nameID, float value) { Set(Shader.IDToName(nameID), value); }
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
        public void SetInt(string propertyName, int value) { Set(propertyName, (float)value); }
        public void SetInt(int nameID, int value) { Set(Shader.IDToName(nameID), (float)value); }
        public void SetColor(string propertyName, Color color) { Set(propertyName, color); }
        public void SetColor(int nameID, Color color) { Set(Shader.IDToName(nameID), color); }
        public Color GetColor(string propertyName) { return Get(propertyName, new Color(0f, 0f, 0f, 0f)); }
        public Color GetColor(int nameID) { return GetColor(Shader.IDToName(nameID)); }
        public void SetVector(string propertyName, Vector4 vector) { Set(propertyName, vector); }
        public void SetVector(int nameID, Vector4 vector) { Set(Shader.IDToName(nameID), vector); }
        public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
        public void SetTexture(string propertyName, Texture texture) { Set(propertyName, texture); }
        public void SetTexture(int nameID, Texture texture) { Set(Shader.IDToName(nameID), texture); }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
        public void SetTextureOffset(string propertyName, Vector2 offset) { Set(propertyName + "_ST.offset", offset); }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST.offset", Vector2.zero); }
        public void CopyPropertiesFromMaterial(Material mat)
        {
            if (mat == null) return;
            foreach (KeyValuePair<string, object> kv in mat.m_Values) m_Values[kv.Key] = kv.Value;
        }
    }
}
