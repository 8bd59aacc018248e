// Stand-in for NGUI's EquipRandomItem (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class EquipRandomItem : MonoBehaviour
{
    public InvEquipment equipment;
}

