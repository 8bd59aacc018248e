// Stand-in for NGUI's TweenTransform (not the plug-in): moves, turns and scales its object from one transform to another.
using UnityEngine;

public partial class TweenTransform : UITweener
{
    public Transform from;
    public Transform to;
    public bool parentWhenFinished = false;


    protected override void OnUpdate(float factor, bool isFinished)
    {
        if (to == null)
        {
            return;
        }
        // A null from makes a new scene object here; NGUI's keeps the start pose in fields.
        if (from == null)
        {
            from = new GameObject(name + " From").transform;
            from.position = transform.position;
            from.rotation = transform.rotation;
            from.localScale = transform.localScale;
        }
        transform.position = from.position * (1f - factor) + to.position * factor;
        transform.localScale = from.localScale * (1f - factor) + to.localScale * factor;
        transform.rotation = Quaternion.Slerp(from.rotation, to.rotation, factor);
        if (parentWhenFinished && isFinished)
        {
            transform.parent = to;
        }
    }

    public static TweenTransform Begin(GameObject go, float duration, Transform to)
    {
        return Begin(go, duration, null, to);
    }

    public static TweenTransform Begin(GameObject go, float duration, Transform from, Transform to)
    {
        TweenTransform comp = UITweener.Begin<TweenTransform>(go, duration);
        comp.from = from;
        comp.to = to;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }
}
