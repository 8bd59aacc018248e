// Stand-in for NGUI's UIProgressBar (not the plug-in): keeps a 0-1 value and fires onChange when it changes.
using System.Collections.Generic;
using UnityEngine;

public partial class UIProgressBar : UIWidgetContainer
{
    public static UIProgressBar current;
    public int numberOfSteps = 0;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    protected float mValue = 1f;

    public float value
    {
        get
        {
            if (numberOfSteps > 1)
            {
                return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
            }
            return mValue;
        }
        set
        {
            float val = Mathf.Clamp01(value);
            if (mValue != val)
            {
                // Unlike NGUI, setting the value only stores it and fires onChange; no foreground
                // or thumb is redrawn.
                mValue = val;
                if (current == null)
                {
                    current = this;
                    EventDelegate.Execute(onChange);
                    current = null;
                }
            }
        }
    }
}
