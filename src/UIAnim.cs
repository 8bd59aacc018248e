/*
 * Plays a sprite frame animation driven by elapsed time rather than by counted frames.
 * RebuildSpriteList collects the frame names, Play or Start resets and starts the clock, and each
 * Update turns elapsed time minus delay into a frame index. The played window is FramesToPlay
 * names counted from startFrameIndex, and each frame lasts FrameTime. At the end the animation
 * either wraps round or shows its last frame, stops and calls onFinished with the game object.
 */
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Frame animation on a UISprite: shows the sprites named spriteNamePrefix + frame one after the
/// other, timePerFrame seconds each (or duration spread over the frames), after delay seconds.
/// </summary>
public class UIAnim : MonoBehaviour
{
    public bool playWhenStart = true;
    public bool loop = true;
    public bool isPlaying;
    public UISprite sprite;
    public int frameSum;
    public float timePerFrame = 0.1f;
    public bool ignoreTimeScale = true;
    public float delay;
    public float duration;
    public bool disableBeforePlay;
    public bool disableAfterFinished;
    public bool snap = true;
    public bool resetOnPlay = true;
    public List<string> mSpriteNames = new List<string>();
    public int startFrameIndex;
    public int playFrameSum;
    public LuaFunction onFinished;
    public string spriteNamePrefix = "";

    /// <summary>
    /// Seconds since the last reset, with the delay included.
    /// </summary>
    float mTime;
    /// <summary>
    /// Index of the frame on show, relative to startFrameIndex; -1 means none, so the next
    /// ShowFrame always applies.
    /// </summary>
    int mIndex = -1;

    void Start()
    {
        if (sprite == null)
        {
            sprite = GetComponent<UISprite>();
        }
        RebuildSpriteList();
        if (playWhenStart)
        {
            Play();
        }
        else if (disableBeforePlay && sprite != null)
        {
            sprite.enabled = false;
        }
    }

    /// <summary>
    /// Frames are the atlas sprites that start with the prefix (sorted by name); without such
    /// sprites they are prefix + 0 .. prefix + (frameSum - 1).
    /// </summary>
    public void RebuildSpriteList()
    {
        mSpriteNames.Clear();
        if (sprite != null && sprite.atlas != null)
        {
            foreach (UISpriteData sd in sprite.atlas.spriteList)
            {
                if (sd != null && sd.name.StartsWith(spriteNamePrefix))
                {
                    mSpriteNames.Add(sd.name);
                }
            }
            // Ordinal order, so "run10" sorts before "run2".
            mSpriteNames.Sort(System.StringComparer.Ordinal);
        }
        if (mSpriteNames.Count == 0)
        {
            for (int i = 0; i < frameSum; ++i)
            {
                mSpriteNames.Add(spriteNamePrefix + i);
            }
        }
        // frameSum caps the list only when it is positive; 0 keeps every matching name.
        if (frameSum > 0 && mSpriteNames.Count > frameSum)
        {
            mSpriteNames.RemoveRange(frameSum, mSpriteNames.Count - frameSum);
        }
    }

    int FramesToPlay
    {
        get
        {
            // For example, 10 names with startFrameIndex 2 and playFrameSum 5 leave 8, so 5 frames
            // play; a playFrameSum of 0 plays all 8.
            int left = mSpriteNames.Count - startFrameIndex;
            return (playFrameSum > 0 && playFrameSum < left) ? playFrameSum : left;
        }
    }

    float FrameTime
    {
        get
        {
            int frames = FramesToPlay;
            // duration is spread over the played frames: 1 second over 5 frames gives 0.2 seconds
            // each.
            return (duration > 0f && frames > 0) ? duration / frames : timePerFrame;
        }
    }

    public void Play()
    {
        if (resetOnPlay)
        {
            ResetToBeginning();
        }
        isPlaying = true;
        // Re-enables the component so Update runs again.
        enabled = true;
    }

    public void Stop()
    {
        isPlaying = false;
    }

    public void ResetToBeginning()
    {
        mTime = 0f;
        mIndex = -1;
        // With a delay, the first frame is left for Update to show once the delay has passed.
        if (delay <= 0f)
        {
            ShowFrame(0);
        }
    }

    void Update()
    {
        if (!isPlaying || sprite == null || FramesToPlay <= 0)
        {
            return;
        }
        mTime += ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        float t = mTime - delay;
        if (t < 0f)
        {
            return;
        }
        float frameTime = FrameTime;
        // A frame time of zero jumps straight to the end.
        int frame = (frameTime > 0f) ? Mathf.FloorToInt(t / frameTime) : FramesToPlay;
        if (frame >= FramesToPlay)
        {
            if (loop)
            {
                // For example, 5 frames of 0.2 seconds at t=1.3 give frame 6, which wraps to 1.
                frame = frame % FramesToPlay;
            }
            else
            {
                ShowFrame(FramesToPlay - 1);
                isPlaying = false;
                if (disableAfterFinished)
                {
                    sprite.enabled = false;
                }
                if (onFinished != null)
                {
                    onFinished.Call(gameObject);
                }
                return;
            }
        }
        ShowFrame(frame);
    }

    void ShowFrame(int frame)
    {
        // Skipping the frame already on show keeps the sprite from being reset and
        // MakePixelPerfect from running on every Update.
        if (sprite == null || frame == mIndex || startFrameIndex + frame >= mSpriteNames.Count)
        {
            return;
        }
        mIndex = frame;
        sprite.enabled = true;
        sprite.spriteName = mSpriteNames[startFrameIndex + frame];
        if (snap)
        {
            sprite.MakePixelPerfect();
        }
    }
}
