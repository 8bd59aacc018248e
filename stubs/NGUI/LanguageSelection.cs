// Stand-in for NGUI's LanguageSelection (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class LanguageSelection : MonoBehaviour
{
    public void Refresh() { }
}

