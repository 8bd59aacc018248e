// Stand-in for NGUI's TweenOrthoSize (not the plug-in): tweens the orthographic size of the camera on its object.
using UnityEngine;

public partial class TweenOrthoSize : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public Camera cachedCamera
    {
        get { return GetComponent<Camera>(); }
    }

    public float value
    {
        get { return cachedCamera.orthographicSize; }
        set { cachedCamera.orthographicSize = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = from * (1f - factor) + to * factor;
    }

    public static TweenOrthoSize Begin(GameObject go, float duration, float to)
    {
        TweenOrthoSize comp = UITweener.Begin<TweenOrthoSize>(go, duration);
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
