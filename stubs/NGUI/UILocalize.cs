// Stand-in for NGUI's UILocalize (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UILocalize : MonoBehaviour
{
    public string key;
    public string value;
}

