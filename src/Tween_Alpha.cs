/*
 * Fades a sprite's alpha in two legs driven by the tweener's factor: from to to while the factor
 * is at most 1, then to to next for the part above 1. SetFromTo or Begin fill the three values and
 * pick the easing curve by index, and the sprite is looked up on first update.
 */
using UnityEngine;

/// <summary>
/// Tween the sprite's alpha.
/// </summary>

public class Tween_Alpha : UITweener
{
    public float from;
	public float to;
	public float next;
    public AnimationCurve[] moveCurveList = new AnimationCurve[1] { new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f)) };

    UISprite mSprite;
    float mAlpha;

    /// <summary>
    /// Tween function.
    /// </summary>

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Get the sprite and its alpha
        if (mSprite == null)
        {
            mSprite = transform.GetComponent<UISprite>();
            mAlpha = mSprite.alpha;
        }
		
		// A factor of 1.25 becomes 0.25 after the subtraction, giving 0.75 of to plus 0.25 of
		// next.
		if (factor <= 1)
		{
			mSprite.alpha = from * (1f - factor) + to * factor;
		}
		else
		{
			factor -= 1;
			mSprite.alpha = to * (1f - factor) + next * factor;
		}
    }

    public void SetFromTo(float from, float to, float next, int moveCurve)
    {
        this.from = from;
        this.to = to;
        this.next = next;
		// The index must be within moveCurveList, which by default holds one curve, so only 0
		// works.
		animationCurve = moveCurveList[moveCurve];
    }

    /// <summary>
    /// Start the tweening operation.
    /// </summary>

    public void Begin(float duration, float from, float to, float next, int moveCurve)
    {
        Tween_Alpha comp = Begin<Tween_Alpha>(gameObject, duration);
        comp.from = from;
        comp.to = to;
		comp.next = next;
        comp.animationCurve = moveCurveList[moveCurve];

        enabled = true;

        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            enabled = false;
        }
        else
        {
            Update();
        }
    }

    public void Stop()
    {
        enabled = false;
    }
}
