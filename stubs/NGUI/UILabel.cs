// Stand-in for NGUI's UILabel (not the plug-in): keeps the text set on it.
using UnityEngine;

public partial class UILabel : UIWidget
{
    string mText = "";

    public string text
    {
        get { return mText; }
        set { mText = value ?? ""; }
    }
}
