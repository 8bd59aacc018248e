// Stand-in for NGUI's TweenFOV (not the plug-in): tweens the field of view of the camera on its object.
using UnityEngine;

public partial class TweenFOV : UITweener
{
    public float from = 45f;
    public float to = 45f;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    public float value
    {
        get { return cachedCamera.fieldOfView; }
        set { cachedCamera.fieldOfView = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    public static TweenFOV Begin(GameObject go, float duration, float to)
    {
        TweenFOV comp = UITweener.Begin<TweenFOV>(go, duration);
        comp.from = comp.value;
        comp.to = to;
        if (duration <= 0f)
        {
            comp.Sample(1f, true);
            comp.enabled = false;
        }
        return comp;
    }

    public override void SetStartToCurrentValue()
    {
        from = value;
    }

    public override void SetEndToCurrentValue()
    {
        to = value;
    }
}
