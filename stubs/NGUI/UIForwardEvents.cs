// Stand-in for NGUI's UIForwardEvents (not the plug-in): sends the UI events it is set to forward on to the target.
using System.Collections.Generic;
using UnityEngine;

public partial class UIForwardEvents : MonoBehaviour
{
    /// <summary>
    /// Each flagged event is resent by SendMessage to target with its argument, and is skipped when
    /// target is null or is this object.
    /// </summary>
    public GameObject target;
    public bool onHover;
    public bool onPress;
    public bool onClick;
    public bool onDoubleClick;
    public bool onSelect;
    public bool onDrag;
    public bool onDrop;
    public bool onSubmit;
    public bool onScroll;

    void Forward(bool on, string funcName, object arg)
    {
        if (on && target != null && target != gameObject)
        {
            target.SendMessage(funcName, arg, SendMessageOptions.DontRequireReceiver);
        }
    }

    void OnHover(bool isOver) { Forward(onHover, "OnHover", isOver); }

    void OnPress(bool pressed) { Forward(onPress, "OnPress", pressed); }

    void OnClick() { Forward(onClick, "OnClick", null); }

    void OnDoubleClick() { Forward(onDoubleClick, "OnDoubleClick", null); }

    void OnSelect(bool selected) { Forward(onSelect, "OnSelect", selected); }

    void OnDrag(Vector2 delta) { Forward(onDrag, "OnDrag", delta); }

    void OnDrop(GameObject go) { Forward(onDrop, "OnDrop", go); }

    void OnSubmit() { Forward(onSubmit, "OnSubmit", null); }

    void OnScroll(float delta) { Forward(onScroll, "OnScroll", delta); }
}

