// Stand-in for the engine's AssetBundle (not Unity): the bytes are a zip archive whose entries are the assets, given as Resources gives files (images, .prefab placeholders, TextAssets).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public sealed partial class AssetBundle : Object
    {
        readonly List<KeyValuePair<string, byte[]>> m_Entries = new List<KeyValuePair<string, byte[]>>();
        bool m_Unloaded;

        AssetBundle() { }

        internal static AssetBundle FromBytes(byte[] binary)
        {
            if (binary == null) return null;
            AssetBundle b = new AssetBundle();
            try
            {
                using (MemoryStream ms = new MemoryStream(binary))
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open())
                        using (MemoryStream o = new MemoryStream())
                        {
                            s.CopyTo(o);
                            b.m_Entries.Add(new KeyValuePair<string, byte[]>(e.FullName, o.ToArray()));
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                Debug.LogError("Error while loading AssetBundle: the data is not an asset bundle.");
                return null;
            }
            return b;
        }

        /// <summary>
        /// Unity loads the bundle asynchronously and the request holds it once done; here the
        /// bundle is built before the request is returned.
        /// </summary>
        public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest();
            r.m_Bundle = FromBytes(binary);
            return r;
        }
        public static AssetBundle CreateFromMemoryImmediate(byte[] binary) { return FromBytes(binary); }

        static string AssetName(string entry)
        {
            string n = entry.Replace('\\', '/');
            int slash = n.LastIndexOf('/');
            if (slash >= 0) n = n.Substring(slash + 1);
            foreach (string ext in Resources.s_Extensions)
            {
                if (ext.Length > 0 && n.EndsWith(ext, StringComparison.OrdinalIgnoreCase)) return n.Substring(0, n.Length - ext.Length);
            }
            return n;
        }

        public bool Contains(string name)
        {
            if (m_Unloaded || name == null) return false;
            string wanted = AssetName(name);
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
            {
                if (string.Equals(AssetName(e.Key), wanted, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        public Object Load(string name, Type type)
        {
            if (m_Unloaded || name == null) return null;
            string wanted = AssetName(name);
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
            {
                string n = AssetName(e.Key);
                Object asset = string.Equals(n, wanted, StringComparison.OrdinalIgnoreCase) ? Resources.Asset(n, e.Key, e.Value, type) : null;
                if (asset != null) return asset;
            }
            return null;
        }

        public Object[] LoadAll(Type type)
        {
            List<Object> r = new List<Object>();
            if (m_Unloaded) return r.ToArray();
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
            {
                Object asset = Resources.Asset(AssetName(e.Key), e.Key, e.Value, type);
                if (asset != null) r.Add(asset);
            }
            return r.ToArray();
        }
        public Object[] LoadAll() { return LoadAll(typeof(Object)); }

        /// <summary>
        /// The flag is ignored: Unity destroys the objects already loaded from the bundle when it
        /// is true, while here they stay and only the bundle's entries are dropped.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            m_Unloaded = true;
            m_Entries.Clear();
            m_Destroyed = true;
        }
    }
}
