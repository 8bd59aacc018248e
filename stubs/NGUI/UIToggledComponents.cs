// Stand-in for NGUI's UIToggledComponents (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggledComponents : MonoBehaviour
{
    public List<MonoBehaviour> activate = new List<MonoBehaviour>();
    public List<MonoBehaviour> deactivate = new List<MonoBehaviour>();
    public void Toggle() { }
}

