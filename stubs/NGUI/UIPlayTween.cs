// Stand-in for NGUI's UIPlayTween (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIPlayTween : MonoBehaviour
{
    public static UIPlayTween current;
    public GameObject tweenTarget;
    public int tweenGroup;
    public AnimationOrTween.Trigger trigger;
    public AnimationOrTween.Direction playDirection;
    public bool resetOnPlay;
    public bool resetIfDisabled;
    public AnimationOrTween.EnableCondition ifDisabledOnPlay;
    public AnimationOrTween.DisableCondition disableWhenFinished;
    public bool includeChildren;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public void Play(bool p0) { }
    public void ResetToBeginning() { }
}

