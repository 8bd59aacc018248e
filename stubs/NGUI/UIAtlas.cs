// Stand-in for NGUI's UIAtlas (not the plug-in): holds its sprite list and material.
using System.Collections.Generic;
using UnityEngine;

public partial class UIAtlas : MonoBehaviour
{
    public Material spriteMaterial;
    public List<UISpriteData> spriteList = new List<UISpriteData>();
    public float pixelSize = 1f;
    public bool premultipliedAlpha;

    public Texture texture
    {
        get { return (spriteMaterial != null) ? spriteMaterial.mainTexture : null; }
    }

    /// <summary>
    /// Scans spriteList only; NGUI first defers to a replacement atlas.
    /// </summary>
    public UISpriteData GetSprite(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return null;
        }
        for (int i = 0; i < spriteList.Count; ++i)
        {
            UISpriteData s = spriteList[i];
            if (s != null && s.name == name)
            {
                return s;
            }
        }
        return null;
    }
}
