// Stand-in for NGUI's TypewriterEffect (not the plug-in): shows the label's text charsPerSecond characters a second, then fires onFinished.
using System.Collections.Generic;
using UnityEngine;

public partial class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;
    public int charsPerSecond;
    public float fadeInTime;
    public float delayOnPeriod;
    public float delayOnNewLine;
    public UIScrollView scrollView;
    public bool keepFullDimensions;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    UILabel mLabel;
    string mFullText = "";
    int mCurrentOffset;
    float mNextChar;
    bool mReset = true;
    bool mActive;

    public bool isActive
    {
        get { return mActive; }
    }

    public void ResetToBeginning()
    {
        mReset = true;
        mActive = true;
        mNextChar = 0f;
        mCurrentOffset = 0;
        Update();
    }

    /// <summary>
    /// Shows the whole text at once and fires onFinished.
    /// </summary>
    public void Finish()
    {
        if (!mActive)
        {
            return;
        }
        mActive = false;
        if (!mReset)
        {
            mCurrentOffset = mFullText.Length;
            mLabel.text = mFullText;
        }
        current = this;
        EventDelegate.Execute(onFinished);
        current = null;
    }

    void OnEnable()
    {
        mReset = true;
        mActive = true;
    }

    void Update()
    {
        if (!mActive)
        {
            return;
        }
        if (mReset)
        {
            mCurrentOffset = 0;
            mReset = false;
            mLabel = GetComponent<UILabel>();
            mFullText = (mLabel != null) ? mLabel.text : "";
            mNextChar = Time.time;
        }
        if (mLabel == null)
        {
            mActive = false;
            return;
        }
        while (mCurrentOffset < mFullText.Length && mNextChar <= Time.time)
        {
            // Every character, BBCode tags included, is revealed one by one; NGUI skips encoded
            // symbols, and fadeInTime, scrollView and keepFullDimensions are ignored here.
            char c = mFullText[mCurrentOffset++];
            float delay = (charsPerSecond > 0) ? 1f / charsPerSecond : 0f;
            if (c == '.' || c == '!' || c == '?')
            {
                delay += delayOnPeriod;
            }
            else if (c == '\n')
            {
                delay += delayOnNewLine;
            }
            mNextChar += delay;
        }
        mLabel.text = mFullText.Substring(0, mCurrentOffset);
        if (mCurrentOffset >= mFullText.Length)
        {
            mLabel.text = mFullText;
            current = this;
            EventDelegate.Execute(onFinished);
            current = null;
            mActive = false;
        }
    }
}

