// Stand-in for NGUI's UIEventTrigger (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIEventTrigger : MonoBehaviour
{
    public static UIEventTrigger current;
    public List<EventDelegate> onHoverOver;
    public List<EventDelegate> onHoverOut;
    public List<EventDelegate> onPress;
    public List<EventDelegate> onRelease;
    public List<EventDelegate> onSelect;
    public List<EventDelegate> onDeselect;
    public List<EventDelegate> onClick;
    public List<EventDelegate> onDoubleClick;
    public List<EventDelegate> onDragStart;
    public List<EventDelegate> onDragEnd;
    public List<EventDelegate> onDragOver;
    public List<EventDelegate> onDragOut;
    public List<EventDelegate> onDrag;
    public bool isColliderEnabled { get; protected set; }
}

