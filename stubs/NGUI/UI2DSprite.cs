// Stand-in for NGUI's UI2DSprite (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UI2DSprite : UIBasicSprite
{
    public Sprite nextSprite;
    public Sprite sprite2D;
    public Material material;
    public Shader shader;
    public Texture mainTexture { get; protected set; }
    public bool premultipliedAlpha { get; protected set; }
    public float pixelSize { get; protected set; }
    public Vector4 drawingDimensions { get; protected set; }
    public Vector4 border;
    public void MakePixelPerfect() { }
    public void OnFill(BetterList<Vector3> p0, BetterList<Vector2> p1, BetterList<Color32> p2) { }
}

