// Stand-in for NGUI's UISprite (not the plug-in): keeps its atlas and sprite name and takes its size from the atlas' sprite data.
using System.Collections.Generic;
using UnityEngine;

public partial class UISprite : UIBasicSprite
{
    public bool useMutiAtlas;
    public UIAtlas atlas;
    public string spriteName;

    public override Material material
    {
        get { return (mMat == null && atlas != null) ? atlas.spriteMaterial : mMat; }
        set { mMat = value; }
    }

    public bool isValid
    {
        get { return GetAtlasSprite() != null; }
    }

    public float pixelSize
    {
        get { return (atlas != null) ? atlas.pixelSize : 1f; }
    }

    public int minWidth
    {
        get
        {
            Vector4 b = border;
            return Mathf.RoundToInt(b.x + b.z);
        }
    }

    public int minHeight
    {
        get
        {
            Vector4 b = border;
            return Mathf.RoundToInt(b.y + b.w);
        }
    }

    /// <summary>
    /// The widget's rectangle around its pivot: left, bottom, right, top.
    /// </summary>
    public bool premultipliedAlpha
    {
        get { return atlas != null && atlas.premultipliedAlpha; }
    }

    /// <summary>
    /// The sprite's data in its atlas. With useMutiAtlas (or NGUITools.mAutoUseMutiAtlas) and no
    /// atlas, the atlas is taken from NGUITools' shared list by sprite name.
    /// </summary>
    public UISpriteData GetAtlasSprite()
    {
        if (atlas == null && (useMutiAtlas || NGUITools.mAutoUseMutiAtlas) && !string.IsNullOrEmpty(spriteName))
        {
            atlas = NGUITools.GetAtlasBySpriteName(spriteName);
        }
        if (atlas == null || string.IsNullOrEmpty(spriteName))
        {
            return null;
        }
        return atlas.GetSprite(spriteName);
    }

    /// <summary>
    /// Sets the size to the sprite's size in the atlas (plus padding).
    /// </summary>
    public override void MakePixelPerfect()
    {
        UISpriteData sp = GetAtlasSprite();
        if (sp == null)
        {
            return;
        }
        width = sp.width + sp.paddingLeft + sp.paddingRight;
        height = sp.height + sp.paddingTop + sp.paddingBottom;
    }

    /// <summary>
    /// The stand-in has no renderer: no geometry is filled.
    /// </summary>
    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
    }
}
