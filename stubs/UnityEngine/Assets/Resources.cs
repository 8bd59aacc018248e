// Stand-in for the engine's Resources (not Unity): reads Resources/<path> (then +".bytes", +".txt", +".prefab", +".png", +".jpg") under Application.dataPath as an image, a prefab placeholder or a TextAsset (Asset).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed partial class Resources
    {
        internal static readonly string[] s_Extensions = { "", ".bytes", ".txt", ".prefab", ".png", ".jpg" };

        // The asset a file holds, or null when it is not of `type`: an image (.png/.jpg) is a Texture2D
        // through LoadImage (its header's size, blank pixels), a .prefab a blank, inactive GameObject
        // outside the scene that Instantiate copies, anything else a TextAsset.
        internal static Object Asset(string name, string file, byte[] bytes, Type type)
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            Object asset = new TextAsset(name, bytes);
            if (ext == ".png" || ext == ".jpg")
            {
                Texture2D tex = new Texture2D(0, 0);
                tex.LoadImage(bytes);
                tex.name = name;
                asset = tex;
            }
            else if (ext == ".prefab")
            {
                GameObject go = new GameObject(name, false);
                go.m_ActiveSelf = false;
                asset = go;
            }
            return type == null || type.IsInstanceOfType(asset) ? asset : null;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            string name = path.Replace('\\', '/');
            int slash = name.LastIndexOf('/');
            if (slash >= 0) name = name.Substring(slash + 1);
            foreach (string ext in s_Extensions)
            {
                string full = Path.Combine(Application.dataPath, "Resources", path + ext);
                Object asset = File.Exists(full) ? Asset(name, full, File.ReadAllBytes(full), systemTypeInstance) : null;
                if (asset != null) return asset;
            }
            return null;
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

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            List<Object> r = new List<Object>();
            string dir = Path.Combine(Path.Combine(Application.dataPath, "Resources"), path ?? "");
            if (!Directory.Exists(dir)) return r.ToArray();
            foreach (string f in Directory.GetFiles(dir))
            {
                Object asset = Asset(Path.GetFileNameWithoutExtension(f), f, File.ReadAllBytes(f), systemTypeInstance);
                if (asset != null) r.Add(asset);
            }
            return r.ToArray();
        }
        public static Object[] LoadAll(string path) { return LoadAll(path, typeof(Object)); }

        public static Object GetBuiltinResource(Type type, string path) { return null; }
        public static void UnloadAsset(Object assetToUnload) { }
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
        public static Object[] FindObjectsOfTypeAll(Type type) { return Object.FindObjectsOfType(type); }
    }
}
