// Stand-in for NGUI's UIButtonKeys (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIButtonKeys : UIKeyNavigation
{
    public UIButtonKeys selectOnClick;
    public UIButtonKeys selectOnUp;
    public UIButtonKeys selectOnDown;
    public UIButtonKeys selectOnLeft;
    public UIButtonKeys selectOnRight;
    public void Upgrade() { }
}

