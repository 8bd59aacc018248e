// Stand-in for NGUI's UIPlayAnimation (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIPlayAnimation : MonoBehaviour
{
    /// <summary>
    /// Every Play method is empty here, so nothing plays and onFinished never runs.
    /// </summary>
    public static UIPlayAnimation current;
    public Animation target;
    public Animator animator;
    public string clipName;
    public AnimationOrTween.Trigger trigger;
    public AnimationOrTween.Direction playDirection;
    public bool resetOnPlay;
    public bool clearSelection;
    public AnimationOrTween.EnableCondition ifDisabledOnPlay;
    public AnimationOrTween.DisableCondition disableWhenFinished;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public void Play(bool p0) { }
    public void Play(bool p0, bool p1) { }
    public void PlayForward() { }
    public void PlayReverse() { }
}

