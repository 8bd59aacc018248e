// Stand-in for NGUI's UIForwardEvents (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIForwardEvents : MonoBehaviour
{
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
}

