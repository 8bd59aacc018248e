// Stand-in for NGUI's UIDragObject (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragObject : MonoBehaviour
{
    public enum DragEffect
    {
    }

    public Transform target;
    public UIPanel panelRegion;
    public Vector3 scrollMomentum;
    public bool restrictWithinPanel;
    public UIRect contentRect;
    public UIDragObject.DragEffect dragEffect;
    public float momentumAmount;
    public Vector3 dragMovement;
    public void CancelMovement() { }
    public void CancelSpring() { }
}

