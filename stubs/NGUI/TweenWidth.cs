// Stand-in for NGUI's TweenWidth (not the plug-in): tweens the width of the widget on its object.
using UnityEngine;

public partial class TweenWidth : UITweener
{
    public int from = 100;
    public int to = 100;
    public bool updateTable = false;

    public UIWidget cachedWidget
    {
        get { return GetComponent<UIWidget>(); }
    }

    public int value
    {
        get { return cachedWidget.width; }
        set { cachedWidget.width = value; }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // updateTable is ignored here; NGUI also makes the parent UITable reposition when it is
        // set.
        value = Mathf.RoundToInt(from * (1f - factor) + to * factor);
    }

    public static TweenWidth Begin(UIWidget widget, float duration, int width)
    {
        TweenWidth comp = UITweener.Begin<TweenWidth>(widget.gameObject, duration);
        comp.from = widget.width;
        comp.to = width;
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
