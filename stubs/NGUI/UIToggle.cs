// Stand-in for NGUI's UIToggle (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static BetterList<UIToggle> list;
    public static UIToggle current;
    public int group;
    public UIWidget activeSprite;
    public Animation activeAnimation;
    public Animator animator;
    public bool startsActive;
    public bool instantTween;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange;
    public UIToggle.Validate validator;
    public bool value;
    public bool isColliderEnabled { get; protected set; }
    public static UIToggle GetActiveToggle(int p0) { return default(UIToggle); }
    public void Set(bool p0) { }
}

