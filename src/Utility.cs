using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using LuaInterface;
using UnityEngine;

// Own class, from its callers (GameApp, ResourceManager) and UtilityWrap: static helpers for
// scripts (files, paths, transforms, addresses) and the enum registration GameApp uses.
public class Utility
{
    public static bool NetAvailable
    {
        get { return Application.internetReachability != NetworkReachability.NotReachable; }
    }

    public static bool IsWifi
    {
        get { return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork; }
    }

    /// <summary>
    /// Registers the enum's names and values as a Lua table named after the type (EaseType for
    /// iTween.EaseType), the same table the enum's wrap registers.
    /// </summary>
    public static void RegEnumToLua(Type type)
    {
        string[] names = Enum.GetNames(type);
        LuaEnum[] enums = new LuaEnum[names.Length];
        for (int i = 0; i < names.Length; i++)
        {
            enums[i] = new LuaEnum(names[i], Convert.ToInt32(Enum.Parse(type, names[i])));
        }
        LuaScriptMgr.RegisterLib(Global.lua.L, type.Name, enums);
    }

    public static Type FindTypeByString(string name)
    {
        Type type = Type.GetType(name);
        if (type != null)
        {
            return type;
        }
        foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            type = assembly.GetType(name);
            if (type != null)
            {
                return type;
            }
        }
        return null;
    }

    public static string GetStreamingAssetByPath(string path)
    {
        return Application.streamingAssetsPath + "/" + path;
    }

    public static string AppContentPath()
    {
        return Application.streamingAssetsPath + "/";
    }

    public static string GetDataDir()
    {
        return Application.persistentDataPath;
    }

    public static string GetPersistentPath(string name)
    {
        return Application.persistentDataPath + "/" + name;
    }

    /// <summary>
    /// Reads a text file by its path; null when there is none.
    /// </summary>
    public static string ReadAStringFile(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllText(path);
    }

    /// <summary>
    /// Reads the file the TextFile names into its Content and returns it.
    /// </summary>
    public static string ReadAStringFile(TextFile file)
    {
        file.Content = ReadAStringFile(file.FileName);
        return file.Content;
    }

    public static byte[] ReadBinaryFile(BinaryFile file)
    {
        file.Content = File.Exists(file.FileName) ? File.ReadAllBytes(file.FileName) : null;
        return file.Content;
    }

    public static void WriteStringFile(string path, string content)
    {
        string dir = Path.GetDirectoryName(path);
        if (!string.IsNullOrEmpty(dir))
        {
            Directory.CreateDirectory(dir);
        }
        File.WriteAllText(path, content);
    }

    public static void SaveFileToPersistentPath(string name, byte[] data)
    {
        string path = GetPersistentPath(name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, data);
    }

    /// <summary>
    /// Null when the file is not there.
    /// </summary>
    public static byte[] ReadFileFromPersistentPath(string name)
    {
        string path = GetPersistentPath(name);
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllBytes(path);
    }

    /// <summary>
    /// Size in bytes of a file under the streaming assets folder; -1 when it is not there.
    /// </summary>
    public static int ReadFileFromAssetDir(string name)
    {
        string path = GetStreamingAssetByPath(name);
        if (!File.Exists(path))
        {
            return -1;
        }
        return File.ReadAllBytes(path).Length;
    }

    /// <summary>
    /// Text of a TextAsset found by Resources.Load; null when there is none.
    /// </summary>
    public static string GetFileText(string name)
    {
        TextAsset asset = Resources.Load(name, typeof(TextAsset)) as TextAsset;
        if (asset == null)
        {
            return null;
        }
        return asset.text;
    }

    /// <summary>
    /// Size in bytes of a file; 0 when it is not there.
    /// </summary>
    public static long GetFileSize(string path)
    {
        if (!File.Exists(path))
        {
            return 0;
        }
        return new FileInfo(path).Length;
    }

    /// <summary>
    /// The vector from one point to another.
    /// </summary>
    public static Vector3 CalVictory(Vector3 from, Vector3 to)
    {
        return to - from;
    }

    public static void DestroyAllChildren(GameObject obj)
    {
        Transform parent = obj.transform;
        for (int i = parent.childCount - 1; i >= 0; i--)
        {
            UnityEngine.Object.Destroy(parent.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Depth-first search of every descendant by name; null when none matches.
    /// </summary>
    public static Transform FindInAllChildren(Transform parent, string name)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform child = parent.GetChild(i);
            if (child.name == name)
            {
                return child;
            }
            Transform found = FindInAllChildren(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }

    public static void SetTransformPosition(Transform t, float x, float y, float z, bool isLocal)
    {
        if (isLocal)
        {
            t.localPosition = new Vector3(x, y, z);
        }
        else
        {
            t.position = new Vector3(x, y, z);
        }
    }

    /// <summary>
    /// x, y, z, w are a quaternion, or with isEuler Euler angles in degrees (w unused).
    /// </summary>
    public static void SetTransformRotation(Transform t, float x, float y, float z, float w, bool isLocal, bool isEuler)
    {
        Quaternion rotation = isEuler ? Quaternion.Euler(x, y, z) : new Quaternion(x, y, z, w);
        if (isLocal)
        {
            t.localRotation = rotation;
        }
        else
        {
            t.rotation = rotation;
        }
    }

    /// <summary>
    /// Pushes x, y, z (UtilityWrap returns 3 results).
    /// </summary>
    public static void GetTransformPosition(IntPtr L, Transform t, bool isLocal)
    {
        Vector3 pos = isLocal ? t.localPosition : t.position;
        LuaDLL.lua_pushnumber(L, pos.x);
        LuaDLL.lua_pushnumber(L, pos.y);
        LuaDLL.lua_pushnumber(L, pos.z);
    }

    /// <summary>
    /// Pushes the quaternion's x, y, z, w (UtilityWrap returns 4 results).
    /// </summary>
    public static void GetTransformRotation(IntPtr L, Transform t, bool isLocal)
    {
        Quaternion rot = isLocal ? t.localRotation : t.rotation;
        LuaDLL.lua_pushnumber(L, rot.x);
        LuaDLL.lua_pushnumber(L, rot.y);
        LuaDLL.lua_pushnumber(L, rot.z);
        LuaDLL.lua_pushnumber(L, rot.w);
    }

    /// <summary>
    /// The first IPv4 address of a host name, as text; an address passes through unchanged.
    /// </summary>
    public static string Domain2IPStr(string domain)
    {
        foreach (IPAddress address in Dns.GetHostAddresses(domain))
        {
            if (address.AddressFamily == AddressFamily.InterNetwork)
            {
                return address.ToString();
            }
        }
        return string.Empty;
    }

    public static uint Domain2IP(string domain)
    {
        return IP2Number(Domain2IPStr(domain));
    }

    /// <summary>
    /// "a.b.c.d" as the number a*2^24 + b*2^16 + c*2^8 + d; 0 for text that is no IPv4 address.
    /// </summary>
    public static uint IP2Number(string ip)
    {
        IPAddress address;
        if (!IPAddress.TryParse(ip, out address) || address.AddressFamily != AddressFamily.InterNetwork)
        {
            return 0;
        }
        byte[] b = address.GetAddressBytes();
        return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
    }

    public static decimal GetUInt64MaxValue()
    {
        return ulong.MaxValue;
    }

    /// <summary>
    /// Hardware address of the first network interface that is up and has one, as hex digits;
    /// empty when there is none.
    /// </summary>
    public static string GetMacAddress()
    {
        foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (nic.OperationalStatus != OperationalStatus.Up || nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
            {
                continue;
            }
            string mac = nic.GetPhysicalAddress().ToString();
            if (mac.Length > 0)
            {
                return mac;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// The app's package name; empty here, where there is no Android runtime to ask, so callers
    /// fall back to their configured id (ResourceManager.InitUpdateConfig).
    /// </summary>
    public static string getPackageName()
    {
        return string.Empty;
    }
}
