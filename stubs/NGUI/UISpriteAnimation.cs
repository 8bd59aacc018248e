// Stand-in for NGUI's UISpriteAnimation (not the plug-in): shows the atlas sprites named namePrefix... in name order, framesPerSecond a second.
using System.Collections.Generic;
using UnityEngine;

public partial class UISpriteAnimation : MonoBehaviour
{
    public int framesPerSecond = 30;
    public string namePrefix = "";
    public bool loop = true;

    UISprite mSprite;
    List<string> mSpriteNames = new List<string>();
    float mDelta;
    int mIndex;
    bool mActive = true;

    public int frames
    {
        get { return mSpriteNames.Count; }
    }

    public bool isPlaying
    {
        get { return mActive; }
    }

    void Start()
    {
        RebuildSpriteList();
    }

    void Update()
    {
        if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0 || mSprite == null)
        {
            return;
        }
        mDelta += Time.deltaTime;
        float rate = 1f / framesPerSecond;
        while (rate < mDelta)
        {
            mDelta -= rate;
            if (++mIndex >= mSpriteNames.Count)
            {
                mIndex = 0;
                mActive = loop;
            }
            if (mActive)
            {
                // Only the sprite name changes; the stub has no pixel-snap option, whereas NGUI
                // can also make the sprite pixel-perfect on each frame.
                mSprite.spriteName = mSpriteNames[mIndex];
            }
        }
    }

    public void RebuildSpriteList()
    {
        if (mSprite == null)
        {
            mSprite = GetComponent<UISprite>();
        }
        mSpriteNames.Clear();
        if (mSprite != null && mSprite.atlas != null)
        {
            foreach (UISpriteData sd in mSprite.atlas.spriteList)
            {
                if (string.IsNullOrEmpty(namePrefix) || sd.name.StartsWith(namePrefix))
                {
                    mSpriteNames.Add(sd.name);
                }
            }
            mSpriteNames.Sort(System.StringComparer.Ordinal);
        }
    }

    public void Play()
    {
        mActive = true;
    }

    public void Pause()
    {
        mActive = false;
    }

    public void ResetToBeginning()
    {
        mActive = true;
        mIndex = 0;
        mDelta = 0f;
        if (mSprite != null && mSpriteNames.Count > 0)
        {
            mSprite.spriteName = mSpriteNames[mIndex];
        }
    }
}
