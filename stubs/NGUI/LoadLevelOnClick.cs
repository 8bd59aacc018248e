// Stand-in for NGUI's LoadLevelOnClick (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class LoadLevelOnClick : MonoBehaviour
{
    public string levelName;
}

