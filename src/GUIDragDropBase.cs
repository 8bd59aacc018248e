using LuaInterface;
using UnityEngine;

// Own component, from GUIDragDropBaseWrap: an NGUI drag-and-drop item whose start and release are
// handed to Lua. funcOnDragDropStart is called with the item's object when a drag starts;
// funcOnDragDropRelease with the item's object and the object it was dropped on (the one under the
// touch, or nil) when NGUI ends the drag.
public class GUIDragDropBase : UIDragDropItem
{
    public LuaFunction funcOnDragDropStart;
    public LuaFunction funcOnDragDropRelease;

    /// <summary>
    /// The item on the object, added when it has none (as UIEventListener.Get does).
    /// </summary>
    public static GUIDragDropBase Get(GameObject go)
    {
        GUIDragDropBase item = go.GetComponent<GUIDragDropBase>();
        if (item == null)
        {
            item = go.AddComponent<GUIDragDropBase>();
        }
        return item;
    }

    public new void StartDragging()
    {
        base.StartDragging();
        if (funcOnDragDropStart != null)
        {
            funcOnDragDropStart.Call(gameObject);
        }
    }

    // NGUI's drag messages.
    void OnDragStart()
    {
        StartDragging();
    }

    void OnDragEnd()
    {
        GameObject surface = UICamera.hoveredObject;
        StopDragging(surface);
        if (funcOnDragDropRelease != null)
        {
            funcOnDragDropRelease.Call(gameObject, surface);
        }
    }

    void OnDestroy()
    {
        if (funcOnDragDropStart != null)
        {
            funcOnDragDropStart.Dispose();
            funcOnDragDropStart = null;
        }
        if (funcOnDragDropRelease != null)
        {
            funcOnDragDropRelease.Dispose();
            funcOnDragDropRelease = null;
        }
    }
}
