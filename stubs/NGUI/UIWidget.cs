// Stand-in for NGUI's UIWidget (not the plug-in): keeps depth, colour, alpha, size and pivot.
using UnityEngine;

public partial class UIWidget : UIRect
{
    protected int mWidth = 100;
    protected int mHeight = 100;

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
}
