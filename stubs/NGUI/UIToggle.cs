// Stand-in for NGUI's UIToggle (not the plug-in): an on/off value; toggles of one group switch each other off; onChange fires on a change.
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggle : UIWidgetContainer
{
    public delegate bool Validate(bool choice);

    public static BetterList<UIToggle> list = new BetterList<UIToggle>();
    public static UIToggle current;
    public int group;
    public UIWidget activeSprite;
    public Animation activeAnimation;
    public Animator animator;
    public bool startsActive;
    public bool instantTween;
    public bool optionCanBeNone;
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public UIToggle.Validate validator;
    bool mIsActive = true;
    bool mStarted;

    public bool value
    {
        get { return mStarted ? mIsActive : startsActive; }
        set
        {
            if (!mStarted)
            {
                startsActive = value;
            }
            else if (group == 0 || value || optionCanBeNone)
            {
                Set(value);
            }
        }
    }

    void OnEnable()
    {
        if (!list.Contains(this))
        {
            list.Add(this);
        }
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    void Start()
    {
        if (!mStarted)
        {
            mIsActive = !startsActive;
            mStarted = true;
            Set(startsActive);
        }
    }

    void OnClick()
    {
        if (enabled)
        {
            // Unlike NGUI, a disabled collider does not stop the click from flipping the value
            // here.
            value = !value;
        }
    }
    public bool isColliderEnabled
    {
        get
        {
            Collider c = GetComponent<Collider>();
            return c != null && c.enabled;
        }
    }
    public static UIToggle GetActiveToggle(int group)
    {
        for (int i = 0; i < list.size; ++i)
        {
            UIToggle toggle = list.buffer[i];
            if (toggle != null && toggle.group == group && toggle.mIsActive)
            {
                return toggle;
            }
        }
        return null;
    }
    /// <summary>
    /// Sets the state (unless the validator refuses), switches the others of the group off,
    /// shows the active sprite and fires onChange.
    /// </summary>
    public void Set(bool state)
    {
        if (validator != null && !validator(state))
        {
            return;
        }
        if (!mStarted)
        {
            mIsActive = state;
            startsActive = state;
            return;
        }
        if (mIsActive == state)
        {
            return;
        }
        if (group != 0 && state)
        {
            for (int i = 0; i < list.size; )
            {
                UIToggle cb = list.buffer[i];
                if (cb != this && cb.group == group)
                {
                    cb.Set(false);
                }
                if (list.size != 0 && list.buffer[i] == cb)
                {
                    ++i;
                }
            }
        }
        mIsActive = state;
        if (activeSprite != null)
        {
            // The alpha changes at once here; NGUI tweens it unless instantTween is set, and also
            // plays activeAnimation or animator, which this stub ignores.
            activeSprite.alpha = state ? 1f : 0f;
        }
        UIToggle before = current;
        current = this;
        EventDelegate.Execute(onChange);
        current = before;
    }
}

