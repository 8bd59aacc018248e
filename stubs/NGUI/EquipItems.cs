// Stand-in for NGUI's EquipItems (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class EquipItems : MonoBehaviour
{
    public int[] itemIDs;
}

