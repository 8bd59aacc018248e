// Stand-in for NGUI's InvEquipment (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvEquipment : MonoBehaviour
{
    public InvGameItem[] equippedItems { get; protected set; }
    /// <summary>
    /// Each method returns null or false and equips nothing, unlike NGUI's.
    /// </summary>
    public InvGameItem Replace(InvBaseItem.Slot p0, InvGameItem p1) { return default(InvGameItem); }
    public InvGameItem Equip(InvGameItem p0) { return default(InvGameItem); }
    public InvGameItem Unequip(InvBaseItem.Slot p0) { return default(InvGameItem); }
    public InvGameItem Unequip(InvGameItem p0) { return default(InvGameItem); }
    public bool HasEquipped(InvBaseItem.Slot p0) { return default(bool); }
    public bool HasEquipped(InvGameItem p0) { return default(bool); }
    public InvGameItem GetItem(InvBaseItem.Slot p0) { return default(InvGameItem); }
}

