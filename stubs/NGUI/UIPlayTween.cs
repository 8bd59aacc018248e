// Stand-in for NGUI's UIPlayTween (not the plug-in): Play runs the target's tweens of its group and fires onFinished when they are done.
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
    /// <summary>
    /// Plays the tweens of the target's tween group (children too with includeChildren) forward
    /// or back; onFinished fires when they have all finished.
    /// </summary>
    public void Play(bool forward)
    {
        GameObject go = (tweenTarget == null) ? gameObject : tweenTarget;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
        int pending = 0;
        foreach (UITweener tw in tweens)
        {
            if (tw.tweenGroup != tweenGroup)
            {
                continue;
            }
            ++pending;
            if (resetOnPlay)
            {
                tw.ResetToBeginning();
            }
            EventDelegate.Add(tw.onFinished, () =>
            {
                if (--pending == 0)
                {
                    current = this;
                    EventDelegate.Execute(onFinished);
                    current = null;
                }
            }, true);
            tw.Play(forward);
        }
    }

    public void ResetToBeginning()
    {
        GameObject go = (tweenTarget == null) ? gameObject : tweenTarget;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
        foreach (UITweener tw in tweens)
        {
            if (tw.tweenGroup == tweenGroup)
            {
                tw.ResetToBeginning();
            }
        }
    }
}

