/*
 * Moves, scales and rotates this object in two legs driven by the tweener's factor: from to to
 * while the factor is at most 1, then to to next for the part above 1. SetFromTo and Begin copy
 * world position, local scale and world rotation from three transforms and pick the easing curve
 * by index, so later motion of those transforms is not followed.
 */
using UnityEngine;

/// <summary>
/// Tween the object's position, scale and rotation.
/// </summary>

public class Tween_Transform : UITweener
{
    public Vector3 from;
	public Vector3 fromScale;
	public Quaternion fromRotation;
    public Vector3 to;
	public Vector3 toScale;
	public Quaternion toRotation;
    public Vector3 next;
	public Vector3 nextScale;
	public Quaternion nextRotation;
	public AnimationCurve[] moveCurveList = new AnimationCurve[1] { new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f)) };

    Transform mTrans;
    Vector3 mPos;
	Quaternion mRot;
	Vector3 mScale;

    /// <summary>
    /// Tween function.
    /// </summary>

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Get the position
        if (mTrans == null)
        {
            mTrans = transform;
            mPos = mTrans.position;
			mRot = mTrans.rotation;
			mScale = mTrans.localScale;
        }
		
		if (factor <= 1)
		{
			mTrans.position = from * (1f - factor) + to * factor;
			mTrans.localScale = fromScale * (1f - factor) + toScale * factor;
			// Quaternion.Slerp clamps its factor to 0..1, while position and scale are combined
			// linearly without clamping.
			mTrans.rotation = Quaternion.Slerp(fromRotation, toRotation, factor);
		}
		else
		{
			// A factor of 1.5 becomes 0.5, placing the object midway between to and next.
			factor -= 1;
			mTrans.position = to * (1f - factor) + next * factor;
			mTrans.localScale = toScale * (1f - factor) + nextScale * factor;
			mTrans.rotation = Quaternion.Slerp(toRotation, nextRotation, factor);
		}
    }

    public void SetFromTo(Transform from, Transform to, Transform next, int moveCurve)
    {
        this.from = from.position;
        this.to = to.position;
        this.next = next.position;
		fromScale = from.localScale;
		toScale = to.localScale;
		nextScale = next.localScale;
		fromRotation = from.rotation;
		toRotation = to.rotation;
		nextRotation = next.rotation;
		// The index must fall within moveCurveList, whose default holds one curve.
		animationCurve = moveCurveList[moveCurve];
    }

    /// <summary>
    /// Start the tweening operation.
    /// </summary>

    public void Begin(float duration, Transform from, Transform to, Transform next, int moveCurve)
    {
        Tween_Transform comp = Begin<Tween_Transform>(gameObject, duration);
        comp.from = from.position;
        comp.to = to.position;
		comp.next = next.position;
		comp.fromScale = from.localScale;
		comp.toScale = to.localScale;
		comp.nextScale = next.localScale;
		comp.fromRotation = from.rotation;
		comp.toRotation = to.rotation;
		comp.nextRotation = next.rotation;
		comp.animationCurve = moveCurveList[moveCurve];
        // Carries this component's time-scale setting over to the component returned by Begin.
        comp.ignoreTimeScale = ignoreTimeScale;

        enabled = true;

        // A zero or negative duration samples the end state at once instead of updating.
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
