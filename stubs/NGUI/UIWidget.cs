// Stand-in for NGUI's UIWidget (not the plug-in): keeps depth, colour, alpha, size, pivot and its texture/material.
using UnityEngine;

public partial class UIWidget : UIRect
{
    public enum Pivot
    {
        TopLeft = 0,
        Top = 1,
        TopRight = 2,
        Left = 3,
        Center = 4,
        Right = 5,
        Bottom = 7,
        BottomRight = 8,
    }

    public enum AspectRatioSource
    {
        Free,
        BasedOnWidth,
        BasedOnHeight,
    }

    protected Color mColor = Color.white;
    protected Pivot mPivot = Pivot.Center;
    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth = 0;
    protected Material mMat;
    protected Texture mTex;
    protected Shader mShader;
    protected Vector4 mBorder = Vector4.zero;

    public float aspectRatio = 1f;
    public UIWidget.AspectRatioSource keepAspectRatio = UIWidget.AspectRatioSource.Free;
    public Vector4 drawRegion = new Vector4(0f, 0f, 1f, 1f);

    public Color color
    {
        get { return mColor; }
        set { mColor = value; }
    }

    /// <summary>
    /// The widget's alpha is the alpha of its colour.
    /// </summary>
    public override float alpha
    {
        get { return mColor.a; }
        set { mColor.a = value; }
    }

    public UIWidget.Pivot pivot
    {
        get { return mPivot; }
        set { mPivot = value; }
    }

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }

    public virtual int width
    {
        get { return mWidth; }
        set { mWidth = value; }
    }

    public virtual int height
    {
        get { return mHeight; }
        set { mHeight = value; }
    }

    public Vector2 localSize
    {
        get { return new Vector2(mWidth, mHeight); }
    }

    /// <summary>
    /// Offset of the pivot inside the widget, 0..1 on each axis (bottom-left is 0,0).
    /// </summary>
    public Vector2 pivotOffset
    {
        get { return NGUIMath.GetPivotOffset(pivot); }
    }

    public virtual Material material
    {
        get { return mMat; }
        set { mMat = value; }
    }

    public virtual Texture mainTexture
    {
        get { return (mTex == null && material != null) ? material.mainTexture : mTex; }
        set { mTex = value; }
    }

    public virtual Shader shader
    {
        get { return (mShader == null && material != null) ? material.shader : mShader; }
        set { mShader = value; }
    }

    public virtual Vector4 border
    {
        get { return mBorder; }
        set { mBorder = value; }
    }

    /// <summary>
    /// The widget's rectangle around its pivot: left, bottom, right, top.
    /// </summary>
    public virtual Vector4 drawingDimensions
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * mWidth;
            float y0 = -po.y * mHeight;
            return new Vector4(x0, y0, x0 + mWidth, y0 + mHeight);
        }
    }

    /// <summary>
    /// The stand-in draws nothing; a plain widget keeps its size.
    /// </summary>
    public virtual void MakePixelPerfect()
    {
    }
}
