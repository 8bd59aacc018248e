// Stand-in for the engine's Shader (not Unity): a named shader; global values are kept by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> s_PropertyIds = new Dictionary<string, int>();
        static readonly List<string> s_PropertyNames = new List<string>();
        internal static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();
        static readonly HashSet<string> s_Keywords = new HashSet<string>();

        public Shader() { }

        /// <summary>
        /// Any non-null name gives a shader here, created on first request and kept for later
        /// calls; Unity returns null when no shader of that name exists.
        /// </summary>
        public static Shader Find(string name)
        {
            if (name == null) return null;
            lock (s_Shaders)
            {
                Shader s;
                if (!s_Shaders.TryGetValue(name, out s) || s.m_Destroyed)
                {
                    s = new Shader();
                    s.name = name;
                    s_Shaders[name] = s;
                }
                return s;
            }
        }

        /// <summary>
        /// Fixed at true here; in Unity it depends on whether the hardware can run the shader.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int maximumLOD { get; set; } = -1;
        public static int globalMaximumLOD { get; set; } = -1;
        public int renderQueue { get; set; } = 2000;

        public static int PropertyToID(string name)
        {
            lock (s_PropertyIds)
            {
                int id;
                if (!s_PropertyIds.TryGetValue(name, out id))
                {
                    id = s_PropertyNames.Count + 1;
                    s_PropertyIds[name] = id;
                    s_PropertyNames.Add(name);
                }
                return id;
            }
        }
        internal static string IDToName(int id)
        {
            lock (s_PropertyIds)
            {
                return id >= 1 && id <= s_PropertyNames.Count ? s_PropertyNames[id - 1] : "#" + id;
            }
        }

        static void SetGlobal(string name, object v) { lock (s_Globals) s_Globals[name] = v; }
        public static void SetGlobalFloat(string propertyName, float value) { SetGlobal(propertyName, value); }
        public static void SetGlobalFloat(int nameID, float value) { SetGlobal(IDToName(nameID), value); }
        public static void SetGlobalInt(string propertyName, int value) { SetGlobal(propertyName, (float)value); }
        public static void SetGlobalInt(int nameID, int value) { SetGlobal(IDToName(nameID), (float)value); }
        public static void SetGlobalColor(string propertyName, Color color) { SetGlobal(propertyName, color); }
        public static void SetGlobalColor(int nameID, Color color) { SetGlobal(IDToName(nameID), color); }
        public static void SetGlobalVector(string propertyName, Vector4 vec) { SetGlobal(propertyName, vec); }
        public static void SetGlobalVector(int nameID, Vector4 vec) { SetGlobal(IDToName(nameID), vec); }
        public static void SetGlobalTexture(string propertyName, Texture tex) { SetGlobal(propertyName, tex); }
        public static void SetGlobalTexture(int nameID, Texture tex) { SetGlobal(IDToName(nameID), tex); }
        public static void SetGlobalMatrix(string propertyName, Matrix4x4 mat) { SetGlobal(propertyName, mat); }
        public static void SetGlobalMatrix(int nameID, Matrix4x4 mat) { SetGlobal(IDToName(nameID), mat); }
        public static void SetGlobalTexGenMode(string propertyName, TexGenMode mode) { SetGlobal(propertyName, mode); }
        public static void SetGlobalTextureMatrixName(string propertyName, string matrixName) { SetGlobal(propertyName, matrixName); }
        public static void SetGlobalBuffer(string propertyName, ComputeBuffer buffer) { SetGlobal(propertyName, buffer); }

        public static void EnableKeyword(string keyword) { lock (s_Keywords) s_Keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { lock (s_Keywords) s_Keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword)
        {
            lock (s_Keywords)
            {
                return s_Keywords.Contains(keyword);
            }
        }
        /// <summary>
        /// Does nothing here.
        /// </summary>
        public static void WarmupAllShaders() { }
    }

    public enum TexGenMode
    {
    }
}
