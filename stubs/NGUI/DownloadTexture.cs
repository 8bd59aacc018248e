// Stand-in for NGUI's DownloadTexture (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class DownloadTexture : MonoBehaviour
{
    public string url;
    public bool pixelPerfect;
}

