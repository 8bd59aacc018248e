// Stand-in for NGUI's UIGeometry (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIGeometry
{
    /// <summary>
    /// Only holds buffers: Clear, ApplyTransform and WriteToBuffers do nothing here, unlike NGUI.
    /// </summary>
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector2> uvs = new BetterList<Vector2>();
    public BetterList<Color32> cols = new BetterList<Color32>();
    public bool hasVertices { get; protected set; }
    public bool hasTransformed { get; protected set; }
    public void Clear() { }
    public void ApplyTransform(Matrix4x4 p0, bool p1) { }
    public void WriteToBuffers(BetterList<Vector3> p0, BetterList<Vector2> p1, BetterList<Vector2> p2, BetterList<Color32> p3, BetterList<Vector3> p4, BetterList<Vector4> p5) { }
}

