// Stand-in for HUDText's HUDText (not the plug-in): Add shows a label that moves, fades and scales by the curves over time, then removes it.
using System.Collections.Generic;
using UnityEngine;

public partial class HUDText : MonoBehaviour
{
    public int showMaxLimit = 10;
    public UIFont bitmapFont;
    public Font trueTypeFont;
    public int fontSize = 20;
    public FontStyle fontStyle;
    public bool applyGradient;
    public Color gradientTop = Color.white;
    public Color gradienBottom = Color.white;
    public UILabel.Effect effect = UILabel.Effect.None;
    public Color effectColor = Color.black;
    public AnimationCurve offsetXCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 0f));
    public AnimationCurve offsetYCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 40f));
    public AnimationCurve alphaCurve = new AnimationCurve(new Keyframe(0f, 1f), new Keyframe(1f, 0f));
    public AnimationCurve scaleCurve = new AnimationCurve(new Keyframe(0f, 1f), new Keyframe(1f, 1f));
    public Object ambigiousFont;

    class Entry
    {
        public float time;
        public Vector3 start;
        public UILabel label;
    }

    List<Entry> mList = new List<Entry>();

    /// <summary>
    /// True while at least one text is shown.
    /// </summary>
    public bool isVisible
    {
        get { return mList.Count != 0; }
    }

    /// <summary>
    /// Shows the text (a number is shown with its sign, e.g. +5 or -5) at the local position.
    /// Past showMaxLimit the oldest text goes first.
    /// </summary>
    public void Add(object obj, float value, Vector3 position)
    {
        string text;
        if (obj is float || obj is double || obj is int || obj is long)
        {
            float val = System.Convert.ToSingle(obj);
            text = (val < 0f ? "" : "+") + Mathf.RoundToInt(val);
        }
        else
        {
            text = (obj != null) ? obj.ToString() : "";
        }

        while (showMaxLimit > 0 && mList.Count >= showMaxLimit)
        {
            Remove(mList[0]);
        }

        GameObject go = new GameObject("HUDText");
        go.layer = gameObject.layer;
        go.transform.parent = transform;
        go.transform.localPosition = position;
        go.transform.localScale = Vector3.one;
        UILabel label = go.AddComponent<UILabel>();
        label.bitmapFont = bitmapFont;
        label.trueTypeFont = trueTypeFont;
        label.fontSize = fontSize;
        label.fontStyle = fontStyle;
        label.effectStyle = effect;
        label.effectColor = effectColor;
        label.color = applyGradient ? gradientTop : Color.white;
        label.text = text;

        Entry e = new Entry();
        e.time = Time.unscaledTime + value;
        e.start = position;
        e.label = label;
        mList.Add(e);
        Apply(e, 0f);
    }

    /// <summary>
    /// Destroys the label, whereas HUDText itself deactivates removed labels and keeps them for
    /// reuse by later Add calls.
    /// </summary>
    void Remove(Entry e)
    {
        mList.Remove(e);
        if (e.label != null)
        {
            Destroy(e.label.gameObject);
        }
    }

    static float End(AnimationCurve curve)
    {
        return (curve != null && curve.length > 0) ? curve[curve.length - 1].time : 0f;
    }

    void Apply(Entry e, float t)
    {
        if (e.label == null)
        {
            return;
        }
        float x = (offsetXCurve != null) ? offsetXCurve.Evaluate(t) : 0f;
        float y = (offsetYCurve != null) ? offsetYCurve.Evaluate(t) : 0f;
        float s = (scaleCurve != null) ? scaleCurve.Evaluate(t) : 1f;
        e.label.alpha = (alphaCurve != null) ? alphaCurve.Evaluate(t) : 1f;
        e.label.transform.localPosition = e.start + new Vector3(x, y, 0f);
        e.label.transform.localScale = new Vector3(s, s, 1f);
    }

    void Update()
    {
        float now = Time.unscaledTime;
        float end = Mathf.Max(Mathf.Max(End(offsetXCurve), End(offsetYCurve)), Mathf.Max(End(alphaCurve), End(scaleCurve)));
        for (int i = mList.Count; i > 0; )
        {
            Entry e = mList[--i];
            float t = now - e.time;
            if (t < 0f)
            {
                continue;
            }
            Apply(e, t);
            if (t > end)
            {
                Remove(e);
            }
        }
    }
}
