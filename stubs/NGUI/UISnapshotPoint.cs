// Stand-in for NGUI's UISnapshotPoint (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UISnapshotPoint : MonoBehaviour
{
    public bool isOrthographic;
    public float nearClip;
    public float farClip;
    public int fieldOfView;
    public float orthoSize;
    public Texture2D thumbnail;
}

