// Stand-in for NGUI's UIBasicSprite (not the plug-in): base of sprites and textures, keeps type, flip and fill settings.
using UnityEngine;

public abstract partial class UIBasicSprite : UIWidget
{
    public enum Type
    {
    }

    public enum FillDirection
    {
    }

    public enum AdvancedType
    {
        Sliced = 1,
    }

    public enum Flip
    {
        Nothing = 0,
    }

    public UIBasicSprite.Type type;
    public UIBasicSprite.Flip flip = UIBasicSprite.Flip.Nothing;
    public UIBasicSprite.FillDirection fillDirection;
    public UIBasicSprite.AdvancedType centerType = UIBasicSprite.AdvancedType.Sliced;
    public bool fillGeometry = true;

    protected float mFillAmount = 1f;

    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }
}
