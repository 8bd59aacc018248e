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

        public Material(string contents)
        {
            m_Shader = Shader.Find(contents);
            name = "";
        }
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
        public int passCount { get { return 1; } }
        public string[] shaderKeywords
        {
            get { return new List<string>(m_Keywords).ToArray(); }
            set
            {
                m_Keywords.Clear();
                if (value != null) foreach (string k in value) m_Keywords.Add(k);
            }
        }
        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return m_Keywords.Contains(keyword); }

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
        public Vector2 mainTextureScale
        {
            get { return GetTextureScale("_MainTex"); }
            set { SetTextureScale("_MainTex", value); }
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

        public bool HasProperty(string propertyName) { return propertyName != null && m_Values.ContainsKey(propertyName); }
        public bool HasProperty(int nameID) { return HasProperty(Shader.IDToName(nameID)); }

        public void SetFloat(string propertyName, float value) { Set(propertyName, value); }
        public void SetFloat(int nameID, float value) { Set(Shader.IDToName(nameID), value); }
        public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
        public float GetFloat(int nameID) { return GetFloat(Shader.IDToName(nameID)); }
        public void SetInt(string propertyName, int value) { Set(propertyName, (float)value); }
        public void SetInt(int nameID, int value) { Set(Shader.IDToName(nameID), (float)value); }
        public int GetInt(string propertyName) { return (int)Get(propertyName, 0f); }
        public int GetInt(int nameID) { return GetInt(Shader.IDToName(nameID)); }
        public void SetColor(string propertyName, Color color) { Set(propertyName, color); }
        public void SetColor(int nameID, Color color) { Set(Shader.IDToName(nameID), color); }
        public Color GetColor(string propertyName) { return Get(propertyName, new Color(0f, 0f, 0f, 0f)); }
        public Color GetColor(int nameID) { return GetColor(Shader.IDToName(nameID)); }
        public void SetVector(string propertyName, Vector4 vector) { Set(propertyName, vector); }
        public void SetVector(int nameID, Vector4 vector) { Set(Shader.IDToName(nameID), vector); }
        public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
        public Vector4 GetVector(int nameID) { return GetVector(Shader.IDToName(nameID)); }
        public void SetTexture(string propertyName, Texture texture) { Set(propertyName, texture); }
        public void SetTexture(int nameID, Texture texture) { Set(Shader.IDToName(nameID), texture); }
        public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
        public Texture GetTexture(int nameID) { return GetTexture(Shader.IDToName(nameID)); }
        public void SetMatrix(string propertyName, Matrix4x4 matrix) { Set(propertyName, matrix); }
        public void SetMatrix(int nameID, Matrix4x4 matrix) { Set(Shader.IDToName(nameID), matrix); }
        public Matrix4x4 GetMatrix(string propertyName) { return Get(propertyName, Matrix4x4.identity); }
        public Matrix4x4 GetMatrix(int nameID) { return GetMatrix(Shader.IDToName(nameID)); }
        public void SetTextureOffset(string propertyName, Vector2 offset) { Set(propertyName + "_ST.offset", offset); }
        public Vector2 GetTextureOffset(string propertyName) { return Get(propertyName + "_ST.offset", Vector2.zero); }
        public void SetTextureScale(string propertyName, Vector2 scale) { Set(propertyName + "_ST.scale", scale); }
        public Vector2 GetTextureScale(string propertyName) { return Get(propertyName + "_ST.scale", Vector2.one); }

        public string GetTag(string tag, bool searchFallbacks, string defaultValue) { return defaultValue; }
        public string GetTag(string tag, bool searchFallbacks) { return ""; }
        public bool SetPass(int pass) { return true; }
        public void CopyPropertiesFromMaterial(Material mat)
        {
            if (mat == null) return;
            foreach (KeyValuePair<string, object> kv in mat.m_Values) m_Values[kv.Key] = kv.Value;
        }
        public void Lerp(Material start, Material end, float t)
        {
            foreach (KeyValuePair<string, object> kv in start.m_Values)
            {
                object e;
                if (!end.m_Values.TryGetValue(kv.Key, out e)) continue;
                if (kv.Value is float && e is float) m_Values[kv.Key] = Mathf.Lerp((float)kv.Value, (float)e, t);
                else if (kv.Value is Color && e is Color) m_Values[kv.Key] = Color.Lerp((Color)kv.Value, (Color)e, t);
            }
        }
    }
}
