using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using Object = UnityEngine.Object;

// Own class, from its callers (GameApp, Global) and WindowManagerWrap: a component on the GameApp
// object that opens UI windows. A window is the prefab "UI/<name>" instantiated under one of nine
// anchor objects (EWindowAnchor) below the UI camera, named after the window; a window's script is
// a Lua file from the script package whose chunk returns the window's table.
public class WindowManager : MonoBehaviour
{
    public const string uiPrefabPath = "UI/";

    private Transform[] anchors = new Transform[(int)EWindowAnchor.waCount];
    private Dictionary<string, GameObject> windows = new Dictionary<string, GameObject>();
    private Dictionary<string, LuaTable> wndLuaTables = new Dictionary<string, LuaTable>();
    private Dictionary<uint, PendingWindow> pendingWindows = new Dictionary<uint, PendingWindow>();
    private float heightOffset = 0;

    private class PendingWindow
    {
        public string name;
        public int anchor;
        public bool show;
    }

    /// <summary>
    /// Forgets every window and script table; the anchors are made again on first use.
    /// </summary>
    public void Initial()
    {
        foreach (LuaTable table in wndLuaTables.Values)
        {
            if (table != null)
            {
                table.Dispose();
            }
        }
        wndLuaTables.Clear();
        windows.Clear();
        pendingWindows.Clear();
        anchors = new Transform[(int)EWindowAnchor.waCount];
    }

    /// <summary>
    /// Loads the window script `name` from the script package (GameApp.GetLuaFile) and runs it;
    /// null when the file is not there.
    /// </summary>
    public LuaTable LoadWindowLuaFile(string name)
    {
        byte[] content = Global.gameAppScript.GetLuaFile(name);
        if (content == null)
        {
            return null;
        }
        return _LoadLuaFile(name, content);
    }

    /// <summary>
    /// Drops a UTF-8 byte order mark, which the Lua compiler does not accept.
    /// </summary>
    public static byte[] ModifyLuaFile(byte[] content)
    {
        if (content.Length >= 3 && content[0] == 0xEF && content[1] == 0xBB && content[2] == 0xBF)
        {
            byte[] rest = new byte[content.Length - 3];
            Array.Copy(content, 3, rest, 0, rest.Length);
            return rest;
        }
        return content;
    }

    /// <summary>
    /// Runs the chunk and keeps the table it returns under `name` (GetWndLuaTable). A compile or
    /// run error is thrown as a LuaException.
    /// </summary>
    public LuaTable _LoadLuaFile(string name, byte[] content)
    {
        LuaFunction chunk = Global.lua.LoadString(ModifyLuaFile(content), name);
        object[] results = chunk.Call();
        chunk.Dispose();
        LuaTable table = (results != null && results.Length > 0) ? results[0] as LuaTable : null;
        LuaTable old;
        if (wndLuaTables.TryGetValue(name, out old) && old != null && old != table)
        {
            old.Dispose();
        }
        wndLuaTables[name] = table;
        return table;
    }

    public LuaTable GetWndLuaTable(string name)
    {
        LuaTable table;
        wndLuaTables.TryGetValue(name, out table);
        return table;
    }

    public void CreateWindowAndShow(string name, int anchor)
    {
        CreateWindow(name, anchor, true);
    }

    public void CreateWindow(string name, int anchor)
    {
        CreateWindow(name, anchor, false);
    }

    /// <summary>
    /// Requests the prefab through the ResourceManager queue; the window appears when it is loaded
    /// (OnResourceLoaded). A window already open is only shown or hidden.
    /// </summary>
    public void CreateWindow(string name, int anchor, bool show)
    {
        if (ShowExisting(name, show))
        {
            return;
        }
        PendingWindow pending = new PendingWindow();
        pending.name = name;
        pending.anchor = anchor;
        pending.show = show;
        uint id = Global.resourceManager.RequestResource(uiPrefabPath + name, typeof(GameObject), OnResourceLoaded);
        pendingWindows[id] = pending;
    }

    public void CreateWindowNow(string name, int anchor)
    {
        CreateWindowNow(name, anchor, false);
    }

    /// <summary>
    /// Loads the prefab at once and opens the window in this call.
    /// </summary>
    public void CreateWindowNow(string name, int anchor, bool show)
    {
        if (ShowExisting(name, show))
        {
            return;
        }
        OpenWindow(name, GetUIPrefab(name), anchor, show);
    }

    public Object GetUIPrefab(string name)
    {
        return Global.resourceManager.GetResourceNow(uiPrefabPath + name, typeof(GameObject)) as Object;
    }

    /// <summary>
    /// Callback of CreateWindow's request: opens the window the request id stands for.
    /// </summary>
    public void OnResourceLoaded(uint id, string name, System.Type type, Object obj)
    {
        PendingWindow pending;
        if (!pendingWindows.TryGetValue(id, out pending))
        {
            return;
        }
        pendingWindows.Remove(id);
        if (!ShowExisting(pending.name, pending.show))
        {
            OpenWindow(pending.name, obj, pending.anchor, pending.show);
        }
    }

    /// <summary>
    /// The anchor object, made on first use as a child of the UI camera and placed at its side of
    /// the screen; top anchors sit heightOffset lower (SetHeightOffset).
    /// </summary>
    public Transform GetParentByAnchor(int anchor)
    {
        if (anchor < 0 || anchor >= (int)EWindowAnchor.waCount)
        {
            Debuger.LogError("error: GetParentByAnchor. anchor [" + anchor + "] invalid.");
            return null;
        }
        if (anchors[anchor] == null)
        {
            GameObject obj = new GameObject(((EWindowAnchor)anchor).ToString());
            obj.layer = Global.uiCamera.gameObject.layer;
            obj.transform.parent = Global.uiCamera.transform;
            obj.transform.localScale = Vector3.one;
            anchors[anchor] = obj.transform;
            PlaceAnchor(anchor);
        }
        return anchors[anchor];
    }

    /// <summary>
    /// Destroys an open window; false when there is none by that name. A window still loading is
    /// not opened.
    /// </summary>
    public bool DestroyWindow(string name)
    {
        List<uint> dropped = new List<uint>();
        foreach (KeyValuePair<uint, PendingWindow> pair in pendingWindows)
        {
            if (pair.Value.name == name)
            {
                dropped.Add(pair.Key);
            }
        }
        foreach (uint id in dropped)
        {
            pendingWindows.Remove(id);
        }

        GameObject window;
        if (!windows.TryGetValue(name, out window))
        {
            return false;
        }
        windows.Remove(name);
        if (window != null)
        {
            Destroy(window);
        }
        return true;
    }

    /// <summary>
    /// Moves the top anchors down by `offset` (e.g. a status bar's height).
    /// </summary>
    public void SetHeightOffset(float offset)
    {
        heightOffset = offset;
        for (int i = 0; i < anchors.Length; i++)
        {
            if (anchors[i] != null)
            {
                PlaceAnchor(i);
            }
        }
    }

    private bool ShowExisting(string name, bool show)
    {
        GameObject window;
        if (!windows.TryGetValue(name, out window) || window == null)
        {
            return false;
        }
        if (show)
        {
            window.SetActive(true);
        }
        return true;
    }

    private void OpenWindow(string name, Object prefab, int anchor, bool show)
    {
        if (prefab == null)
        {
            Debuger.LogError("error: CreateWindow. [" + name + "] prefab not found.");
            return;
        }
        Transform parent = GetParentByAnchor(anchor);
        GameObject window = Object.Instantiate(prefab) as GameObject;
        if (window == null)
        {
            Debuger.LogError("error: CreateWindow. [" + name + "] is no GameObject.");
            return;
        }
        window.name = name;
        window.transform.parent = parent;
        window.transform.localPosition = Vector3.zero;
        window.transform.localScale = Vector3.one;
        window.SetActive(show);
        windows[name] = window;
    }

    private void PlaceAnchor(int anchor)
    {
        float halfWidth = Screen.width * 0.5f;
        float halfHeight = Screen.height * 0.5f;
        float x = 0;
        float y = 0;
        switch ((EWindowAnchor)anchor)
        {
            case EWindowAnchor.waTop: y = halfHeight - heightOffset; break;
            case EWindowAnchor.waBottom: y = -halfHeight; break;
            case EWindowAnchor.waLeft: x = -halfWidth; break;
            case EWindowAnchor.waRight: x = halfWidth; break;
            case EWindowAnchor.waTopLeft: x = -halfWidth; y = halfHeight - heightOffset; break;
            case EWindowAnchor.waTopRight: x = halfWidth; y = halfHeight - heightOffset; break;
            case EWindowAnchor.waBottomLeft: x = -halfWidth; y = -halfHeight; break;
            case EWindowAnchor.waBottomRight: x = halfWidth; y = -halfHeight; break;
        }
        anchors[anchor].localPosition = new Vector3(x, y, 0);
    }
}
