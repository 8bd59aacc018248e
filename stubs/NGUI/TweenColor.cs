// Stand-in for NGUI's TweenColor (not the plug-in): tweens the colour of the widget, light or material on its object.
using UnityEngine;

public partial class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;

    public Color value
    {
        get
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null)
            {
                return w.color;
            }
            Light lt = GetComponent<Light>();
            if (lt != null)
            {
                return lt.color;
            }
            Renderer ren = GetComponent<Renderer>();
            return (ren != null && ren.material != null) ? ren.material.color : Color.black;
        }
        set
        {
            UIWidget w = GetComponent<UIWidget>();
            if (w != null)
            {
                w.color = value;
                return;
            }
            Light lt = GetComponent<Light>();
            if (lt != null)
            {
                lt.color = value;
                return;
            }
            Renderer ren = GetComponent<Renderer>();
            if (ren != null && ren.material != null)
            {
                ren.material.color = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        value = Color.Lerp(from, to, factor);
    }

    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor comp = UITweener.Begin<TweenColor>(go, duration);
        comp.from = comp.value;
        comp.to = color;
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
