// Stand-in for NGUI's UICenterOnClick (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UICenterOnClick : MonoBehaviour
{
}

