// Stand-in for the engine's PlayerPrefs (not Unity): values kept in memory.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class PlayerPrefs
    {
        static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

        public static void SetInt(string key, int value) { lock (s_Values) s_Values[key] = value; }
        public static void SetFloat(string key, float value) { lock (s_Values) s_Values[key] = value; }
        public static void SetString(string key, string value) { lock (s_Values) s_Values[key] = value ?? ""; }

        public static int GetInt(string key, int defaultValue)
        {
            lock (s_Values)
            {
                object v;
                if (s_Values.TryGetValue(key, out v) && v is int) return (int)v;
                return defaultValue;
            }
        }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static float GetFloat(string key, float defaultValue)
        {
            lock (s_Values)
            {
                object v;
                if (s_Values.TryGetValue(key, out v) && v is float) return (float)v;
                return defaultValue;
            }
        }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static string GetString(string key, string defaultValue)
        {
            lock (s_Values)
            {
                object v;
                if (s_Values.TryGetValue(key, out v) && v is string) return (string)v;
                return defaultValue;
            }
        }
        public static string GetString(string key) { return GetString(key, ""); }

        public static bool HasKey(string key)
        {
            lock (s_Values)
            {
                return s_Values.ContainsKey(key);
            }
        }
        public static void DeleteKey(string key) { lock (s_Values) s_Values.Remove(key); }
        public static void DeleteAll() { lock (s_Values) s_Values.Clear(); }
        public static void Save() { }
    }
}
