// Stand-in for NGUI's UIStorageSlot (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIStorageSlot : UIItemSlot
{
    public UIItemStorage storage;
    public int slot;
}

