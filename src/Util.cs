using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using LuaInterface;
using UnityEngine;

// Own class, from UtilWrap: static helpers for scripts. Number conversions, random ranges, time,
// child and sibling lookup, Base64 text, MD5 of text and files, per-app saved values (PlayerPrefs
// under Const.AppPrefix), paths, a click handler for a UI object, logging, and the network and
// scene state (the scene names "login", "main" and "fight").
public class Util : MonoBehaviour
{
    public static string DataPath
    {
        get { return Application.persistentDataPath + "/" + Const.ResDirectory; }
    }

    /// <summary>
    /// The app's packed content folder as a URI (file://, for WWW).
    /// </summary>
    public static string AppContentDataUri
    {
        get { return "file://" + AppContentPath(); }
    }

    public static bool NetAvailable
    {
        get { return Utility.NetAvailable; }
    }

    public static bool IsWifi
    {
        get { return Utility.IsWifi; }
    }

    public static bool isLogin
    {
        get { return IsScene("login"); }
    }

    public static bool isMain
    {
        get { return IsScene("main"); }
    }

    public static bool isFight
    {
        get { return IsScene("fight"); }
    }

    private static bool IsScene(string name)
    {
        string level = Application.loadedLevelName;
        return level != null && level.ToLower() == name;
    }

    public static int Int(object o)
    {
        return Convert.ToInt32(o);
    }

    public static float Float(object o)
    {
        return Convert.ToSingle(o);
    }

    public static long Long(object o)
    {
        return Convert.ToInt64(o);
    }

    /// <summary>
    /// A float in [min, max].
    /// </summary>
    public static float Random(float min, float max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// An int in [min, max).
    /// </summary>
    public static int Random(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// Keeps the signed-in user's id (Const.UserId) and returns it.
    /// </summary>
    public static string Uid(string uid)
    {
        Const.UserId = uid == null ? string.Empty : uid;
        return Const.UserId;
    }

    /// <summary>
    /// Milliseconds since 1970-01-01 UTC.
    /// </summary>
    public static long GetTime()
    {
        return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    /// <summary>
    /// The object at `subnode` (a path like "a/b") below go; null when there is none.
    /// </summary>
    public static GameObject Child(GameObject go, string subnode)
    {
        return go == null ? null : Child(go.transform, subnode);
    }

    public static GameObject Child(Transform go, string subnode)
    {
        if (go == null)
        {
            return null;
        }
        Transform t = go.Find(subnode);
        return t == null ? null : t.gameObject;
    }

    /// <summary>
    /// The object at `subnode` below go's parent (a sibling of go); null when there is none.
    /// </summary>
    public static GameObject Peer(GameObject go, string subnode)
    {
        return go == null ? null : Peer(go.transform, subnode);
    }

    public static GameObject Peer(Transform go, string subnode)
    {
        if (go == null || go.parent == null)
        {
            return null;
        }
        return Child(go.parent, subnode);
    }

    public static void Vibrate()
    {
        Handheld.Vibrate();
    }

    /// <summary>
    /// Base64 of the text's UTF-8 bytes.
    /// </summary>
    public static string Encode(string message)
    {
        return Convert.ToBase64String(Encoding.UTF8.GetBytes(message));
    }

    public static string Decode(string message)
    {
        return Encoding.UTF8.GetString(Convert.FromBase64String(message));
    }

    /// <summary>
    /// True when the whole text is a number (sign, digits, decimal point).
    /// </summary>
    public static bool IsNumeric(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return false;
        }
        return Regex.IsMatch(str, @"^[+-]?\d+(\.\d+)?$");
    }

    /// <summary>
    /// True when the text is one or more digits only.
    /// </summary>
    public static bool IsNumber(string strNumber)
    {
        if (string.IsNullOrEmpty(strNumber))
        {
            return false;
        }
        return Regex.IsMatch(strNumber, @"^\d+$");
    }

    /// <summary>
    /// MD5 of the text's UTF-8 bytes, 32 lower-case hex digits.
    /// </summary>
    public static string HashToMD5Hex(string sourceStr)
    {
        using (MD5 md5 = MD5.Create())
        {
            return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(sourceStr)));
        }
    }

    public static string md5(string source)
    {
        return HashToMD5Hex(source);
    }

    /// <summary>
    /// MD5 of a file's bytes, 32 lower-case hex digits.
    /// </summary>
    public static string md5file(string file)
    {
        using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
        using (MD5 md5 = MD5.Create())
        {
            return ToHex(md5.ComputeHash(fs));
        }
    }

    private static string ToHex(byte[] hash)
    {
        StringBuilder sb = new StringBuilder(hash.Length * 2);
        foreach (byte b in hash)
        {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Destroys every child of go.
    /// </summary>
    public static void ClearChild(Transform go)
    {
        if (go == null)
        {
            return;
        }
        for (int i = go.childCount - 1; i >= 0; i--)
        {
            Destroy(go.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// The saved-value key of this app for `key`.
    /// </summary>
    public static string GetKey(string key)
    {
        return Const.AppPrefix + key;
    }

    public static int GetInt(string key)
    {
        return PlayerPrefs.GetInt(GetKey(key));
    }

    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(GetKey(key));
    }

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(GetKey(key), value);
    }

    public static string GetString(string key)
    {
        return PlayerPrefs.GetString(GetKey(key));
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(GetKey(key), value);
    }

    public static void RemoveData(string key)
    {
        PlayerPrefs.DeleteKey(GetKey(key));
    }

    /// <summary>
    /// Collects garbage in C# and Lua and lets unused assets go.
    /// </summary>
    public static void ClearMemory()
    {
        GC.Collect();
        Resources.UnloadUnusedAssets();
        Global.lua.CollectGarbage("collect");
    }

    /// <summary>
    /// The text of a file; null when there is none.
    /// </summary>
    public static string GetFileText(string path)
    {
        return Utility.ReadAStringFile(path);
    }

    /// <summary>
    /// The app's writable data folder (DataPath), made when missing.
    /// </summary>
    public static string GetDataDir()
    {
        string dir = DataPath;
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        return dir;
    }

    /// <summary>
    /// The app's packed content folder (StreamingAssets), ending in '/'.
    /// </summary>
    public static string AppContentPath()
    {
        return Utility.AppContentPath();
    }

    /// <summary>
    /// Calls the Lua function (the handler) with go when go is clicked; a handler given again
    /// replaces the first.
    /// </summary>
    public static void AddClick(GameObject go, object luafuc)
    {
        if (go == null)
        {
            return;
        }
        LuaFunction func = luafuc as LuaFunction;
        if (func == null)
        {
            UIEventListener.Get(go).onClick = null;
            return;
        }
        UIEventListener.Get(go).onClick = delegate(GameObject o)
        {
            func.Call(o);
        };
    }

    /// <summary>
    /// Where the Lua file `name` is kept among the app's data (DataPath + "lua/").
    /// </summary>
    public static string LuaPath(string name)
    {
        string lowerName = name.ToLower();
        if (lowerName.EndsWith(".lua"))
        {
            return DataPath + "lua/" + name;
        }
        return DataPath + "lua/" + name + ".lua";
    }

    public static void Log(string str)
    {
        Debug.Log(str);
    }

    public static void LogWarning(string str)
    {
        Debug.LogWarning(str);
    }

    public static void LogError(string str)
    {
        Debug.LogError(str);
    }
}
