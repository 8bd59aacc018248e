// Stand-in for NGUI's UISavedOption (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UISavedOption : MonoBehaviour
{
    public string keyName;
    public void SaveSelection() { }
    public void SaveState() { }
    public void SaveProgress() { }
}

