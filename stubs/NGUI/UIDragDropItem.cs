// Stand-in for NGUI's UIDragDropItem (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragDropItem : MonoBehaviour
{
    public enum Restriction
    {
    }

    public UIDragDropItem.Restriction restriction;
    public bool cloneOnDrag;
    public float pressAndHoldDelay;
    public bool interactable;
    public static List<UIDragDropItem> draggedItems = new List<UIDragDropItem>();
    public void StartDragging() { }
    public void StopDragging(GameObject p0) { }
}

