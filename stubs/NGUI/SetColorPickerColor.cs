// Stand-in for NGUI's SetColorPickerColor (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class SetColorPickerColor : MonoBehaviour
{
    public void SetToCurrent() { }
}

