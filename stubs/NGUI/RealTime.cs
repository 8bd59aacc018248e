// Stand-in for NGUI's RealTime (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class RealTime : MonoBehaviour
{
    public static float time { get; private set; }
    public static float deltaTime { get; private set; }
}

