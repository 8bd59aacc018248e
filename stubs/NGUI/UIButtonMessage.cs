// Stand-in for NGUI's UIButtonMessage (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIButtonMessage : MonoBehaviour
{
    public enum Trigger
    {
        OnClick = global::Trigger.OnClick,
        OnMouseOver = global::Trigger.OnMouseOver,
        OnMouseOut = global::Trigger.OnMouseOut,
        OnPress = global::Trigger.OnPress,
        OnRelease = global::Trigger.OnRelease,
        OnDoubleClick = global::Trigger.OnDoubleClick,
    }

    public GameObject target;
    public string functionName;
    public UIButtonMessage.Trigger trigger;
    public bool includeChildren;
}

