using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

// Own component, from GUIBaseLuaWrap: the C# side of a UI window whose logic is a Lua table.
// RegEvent ties a UI event (EWindowEvent) on one of the window's objects (found by name anywhere
// below the window, or given) to a Lua function, called as func(self, obj[, arg]) where self is the
// table given with it or else the window's table (OnInit). Wait(seconds) ignores the window's events
// for that long (e.g. while it animates in). Show/Hide switch the window and `showing`; ShowAll also
// switches on every object below it; MoveToAnchorAndHide puts an object under one of
// WindowManager's anchors, hidden.
public class GUIBaseLua : MonoBehaviour
{
    public bool showing;

    private LuaTable luaTable;
    private float waitUntil = -1f;
    private List<Registered> events = new List<Registered>();

    private class Registered
    {
        public int eventType;
        public GameObject obj;
        public LuaFunction func;
        public LuaTable table;
    }

    public void OnInit(LuaTable table)
    {
        luaTable = table;
    }

    public GameObject RegEvent(int eventType, string name, LuaFunction func)
    {
        return RegEvent(eventType, FindObject(name), func, null);
    }

    public GameObject RegEvent(int eventType, string name, LuaFunction func, LuaTable table)
    {
        return RegEvent(eventType, FindObject(name), func, table);
    }

    public GameObject RegEvent(int eventType, GameObject obj, LuaFunction func)
    {
        return RegEvent(eventType, obj, func, null);
    }

    /// <summary>
    /// A second registration of the same event on the same object replaces the first.
    /// </summary>
    public GameObject RegEvent(int eventType, GameObject obj, LuaFunction func, LuaTable table)
    {
        if (obj == null || func == null || eventType < 0 || eventType >= (int)EWindowEvent.weCount)
        {
            Debuger.LogError("error: GUIBaseLua.RegEvent. [" + name + "] event [" + eventType + "] object or function invalid.");
            return null;
        }
        UnRegEvent(eventType, obj);
        Registered reg = new Registered();
        reg.eventType = eventType;
        reg.obj = obj;
        reg.func = func;
        reg.table = table;
        events.Add(reg);
        GUIBaseLuaEvent forwarder = obj.GetComponent<GUIBaseLuaEvent>();
        if (forwarder == null)
        {
            forwarder = obj.AddComponent<GUIBaseLuaEvent>();
        }
        forwarder.window = this;
        return obj;
    }

    public void UnRegEvent(int eventType, string name)
    {
        UnRegEvent(eventType, FindObject(name));
    }

    public void UnRegEvent(int eventType, GameObject obj)
    {
        for (int i = events.Count - 1; i >= 0; i--)
        {
            Registered reg = events[i];
            if (reg.eventType == eventType && reg.obj == obj)
            {
                reg.func.Dispose();
                events.RemoveAt(i);
            }
        }
    }

    public void ClearEvent()
    {
        foreach (Registered reg in events)
        {
            reg.func.Dispose();
        }
        events.Clear();
    }

    public void Wait(float seconds)
    {
        waitUntil = Time.time + seconds;
    }

    public void Show()
    {
        gameObject.SetActive(true);
        showing = true;
    }

    public void ShowAll()
    {
        Show();
        foreach (Transform child in GetComponentsInChildren<Transform>(true))
        {
            child.gameObject.SetActive(true);
        }
    }

    public void Hide()
    {
        gameObject.SetActive(false);
        showing = false;
    }

    /// <summary>
    /// The window is going away: its event ties and its table are let go.
    /// </summary>
    public void OnDestroyWindow()
    {
        ClearEvent();
        showing = false;
        luaTable = null;
    }

    public GameObject MoveToAnchorAndHide(string name, int anchor)
    {
        GameObject obj = FindObject(name);
        MoveToAnchorAndHide(obj, anchor);
        return obj;
    }

    public void MoveToAnchorAndHide(GameObject obj, int anchor)
    {
        if (obj == null || Global.windowManager == null)
        {
            return;
        }
        Transform parent = Global.windowManager.GetParentByAnchor(anchor);
        if (parent == null)
        {
            return;
        }
        obj.transform.parent = parent;
        obj.SetActive(false);
    }

    void OnDestroy()
    {
        OnDestroyWindow();
    }

    /// <summary>
    /// Called by the object's forwarder when NGUI sends it a UI event.
    /// </summary>
    public void Fire(GameObject obj, EWindowEvent eventType, object arg, bool hasArg)
    {
        if (Time.time < waitUntil)
        {
            return;
        }
        // Copy: a handler may register or drop events.
        foreach (Registered reg in events.ToArray())
        {
            if (reg.eventType != (int)eventType || reg.obj != obj)
            {
                continue;
            }
            reg.func.parent_table = reg.table != null ? reg.table : luaTable;
            if (hasArg)
            {
                reg.func.Call(obj, arg);
            }
            else
            {
                reg.func.Call(obj);
            }
        }
    }

    private GameObject FindObject(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        if (gameObject.name == name)
        {
            return gameObject;
        }
        Transform t = Utility.FindInAllChildren(transform, name);
        return t != null ? t.gameObject : null;
    }
}

// Sits on an object that has window events registered and hands NGUI's UI messages to its window.
public class GUIBaseLuaEvent : MonoBehaviour
{
    public GUIBaseLua window;

    void Send(EWindowEvent type)
    {
        if (window != null)
        {
            window.Fire(gameObject, type, null, false);
        }
    }

    void Send(EWindowEvent type, object arg)
    {
        if (window != null)
        {
            window.Fire(gameObject, type, arg, true);
        }
    }

    void OnClick() { Send(EWindowEvent.weOnClick); }
    void OnDoubleClick() { Send(EWindowEvent.weOnDoubleClick); }
    void OnPress(bool pressed) { Send(EWindowEvent.weOnPress, pressed); }
    void OnHover(bool over) { Send(EWindowEvent.weOnHover, over); }
    void OnSelect(bool selected) { Send(EWindowEvent.weOnSelect, selected); }
    void OnDragStart() { Send(EWindowEvent.weOnDragStart); }
    void OnDrag(Vector2 delta) { Send(EWindowEvent.weOnDrag, delta); }
    void OnDragEnd() { Send(EWindowEvent.weOnDragEnd); }
    void OnDrop(GameObject dragged) { Send(EWindowEvent.weOnDrop, dragged); }
    void OnDragOver(GameObject dragged) { Send(EWindowEvent.weOnDragOver, dragged); }
    void OnDragOut(GameObject dragged) { Send(EWindowEvent.weOnDragOut, dragged); }
    void OnSubmit() { Send(EWindowEvent.weOnSubmit); }
}
