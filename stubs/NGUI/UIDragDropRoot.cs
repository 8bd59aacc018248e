// Stand-in for NGUI's UIDragDropRoot (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDragDropRoot : MonoBehaviour
{
    public static Transform root;
}

