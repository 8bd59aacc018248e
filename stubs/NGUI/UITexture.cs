// Stand-in for NGUI's UITexture (not the plug-in): keeps the texture, material, uv rectangle and size set on it.
using UnityEngine;

public partial class UITexture : UIBasicSprite
{
    public Rect uvRect = new Rect(0f, 0f, 1f, 1f);
    public bool fixedAspect;
    public string spriteName;

    public bool premultipliedAlpha
    {
        get { return false; }
    }

    /// <summary>
    /// Sets the size to the texture's pixel size.
    /// </summary>
    public override void MakePixelPerfect()
    {
        Texture tex = mainTexture;
        if (tex == null)
        {
            return;
        }
        width = Mathf.RoundToInt(tex.width * uvRect.width);
        height = Mathf.RoundToInt(tex.height * uvRect.height);
    }

    /// <summary>
    /// The stand-in has no renderer: no geometry is filled.
    /// </summary>
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
    }
}
