// Stand-in for the engine's Resources (not Unity): reads Resources/<path> (then +".bytes", +".txt") under Application.dataPath as a TextAsset.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed partial class Resources
    {
        static readonly string[] s_Extensions = { "", ".bytes", ".txt" };

        static string FindFile(string path)
        {
            if (path == null) return null;
            string root = Path.Combine(Application.dataPath, "Resources");
            foreach (string ext in s_Extensions)
            {
                string full = Path.Combine(root, path + ext);
                if (File.Exists(full)) return full;
            }
            return null;
        }

        static bool Accepts(Type type)
        {
            return type == null || type.IsAssignableFrom(typeof(TextAsset));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (!Accepts(systemTypeInstance)) return null;
            string file = FindFile(path);
            if (file == null) return null;
            string name = path.Replace('\\', '/');
            int slash = name.LastIndexOf('/');
            if (slash >= 0) name = name.Substring(slash + 1);
            return new TextAsset(name, File.ReadAllBytes(file));
        }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest r = new ResourceRequest();
            r.m_Asset = Load(path, type);
            return r;
        }
        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return LoadAsync(path, typeof(T)); }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> r = new List<Object>();
            if (!Accepts(systemTypeInstance)) return r.ToArray();
            string dir = Path.Combine(Path.Combine(Application.dataPath, "Resources"), path ?? "");
            if (!Directory.Exists(dir)) return r.ToArray();
            foreach (string f in Directory.GetFiles(dir))
            {
                r.Add(new TextAsset(Path.GetFileNameWithoutExtension(f), File.ReadAllBytes(f)));
            }
            return r.ToArray();
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }
        public static T[] LoadAll<T>(string path) where T : Object
        {
            Object[] all = LoadAll(path, typeof(T));
            T[] r = new T[all.Length];
            for (int i = 0; i < all.Length; i++) r[i] = (T)all[i];
            return r;
        }

        public static Object GetBuiltinResource(Type type, string path) { return null; }
        public static Object LoadAssetAtPath(string assetPath, Type type) { return null; }
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
        public static Object[] FindObjectsOfTypeAll(Type type) { return Object.FindObjectsOfType(type); }
    }
}
