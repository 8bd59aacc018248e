// Stand-in for NGUI's UITexture (not the plug-in): keeps the texture set on it.
using UnityEngine;

public partial class UITexture : UIBasicSprite
{
    Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }
}
