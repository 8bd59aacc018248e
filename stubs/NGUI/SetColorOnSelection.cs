// Stand-in for NGUI's SetColorOnSelection (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class SetColorOnSelection : MonoBehaviour
{
    public void SetSpriteBySelection() { }
}

