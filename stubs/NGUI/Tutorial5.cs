// Stand-in for NGUI's Tutorial5 (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class Tutorial5 : MonoBehaviour
{
    public void SetDurationToCurrentProgress() { }
}

