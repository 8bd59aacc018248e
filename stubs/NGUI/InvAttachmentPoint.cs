// Stand-in for NGUI's InvAttachmentPoint (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class InvAttachmentPoint : MonoBehaviour
{
    public InvBaseItem.Slot slot;
    public GameObject Attach(GameObject p0) { return default(GameObject); }
}

