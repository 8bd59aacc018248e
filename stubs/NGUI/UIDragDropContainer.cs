// Stand-in for NGUI's UIDragDropContainer (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragDropContainer : MonoBehaviour
{
    public Transform reparentTarget;
}

