// Stand-in for NGUI's UIToggledComponents (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggledComponents : MonoBehaviour
{
    public List<MonoBehaviour> activate;
    public List<MonoBehaviour> deactivate;
    public void Toggle() { }
}

