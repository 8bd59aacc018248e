// Stand-in for NGUI's UIPanel (not the plug-in): keeps its depth and alpha.
using UnityEngine;

public partial class UIPanel : UIRect
{
    protected int mDepth = 0;

    public int depth
    {
        get { return mDepth; }
        set { mDepth = value; }
    }
}
