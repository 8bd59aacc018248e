// Stand-in for NGUI's TweenHeight (not the plug-in): tweens the height of the widget on its object.
using UnityEngine;

public partial class TweenHeight : UITweener
{
    public int from = 100;
    public int to = 100;
    /// <summary>
    /// Nothing reads this in the stub; in NGUI each update marks the parent table for
    /// repositioning.
    /// </summary>
    public bool updateTable = false;

    public UIWidget cachedWidget
    {
        get { return GetComponent<UIWidget>(); }
    }

    public int value
    {
        get { return cachedWidget.height; }
        set { cachedWidget.height = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
    }

    public static TweenHeight Begin(UIWidget widget, float duration, int height)
    {
        TweenHeight comp = UITweener.Begin<TweenHeight>(widget.gameObject, duration);
        comp.from = widget.height;
        comp.to = height;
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
