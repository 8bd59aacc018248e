// Stand-in for NGUI's PropertyBinding (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class PropertyBinding : MonoBehaviour
{
    public enum Direction
    {
    }
    public enum UpdateCondition
    {
    }

    public PropertyReference source;
    public PropertyReference target;
    public PropertyBinding.Direction direction;
    public PropertyBinding.UpdateCondition update;
    public bool editMode;
    public void UpdateTarget() { }
}

