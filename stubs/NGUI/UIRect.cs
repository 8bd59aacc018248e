// Stand-in for NGUI's UIRect (not the plug-in): base of widgets and panels, keeps its alpha and caches its transform.
using UnityEngine;

public abstract partial class UIRect : MonoBehaviour
{

    protected float mAlpha = 1f;

    public virtual float alpha
    {
        get { return mAlpha; }
        set { mAlpha = value; }
    }

    /// <summary>
    /// Alpha multiplied by the alpha of the parent rects.
    /// </summary>
    public virtual float finalAlpha
    {
        get
        {
            UIRect parent = (transform.parent != null) ? transform.parent.GetComponentInParent<UIRect>() : null;
            return (parent != null) ? parent.finalAlpha * alpha : alpha;
        }
        set { alpha = value; }
    }

    public Transform cachedTransform
    {
        get { return transform; }
    }

    public virtual void MarkAsChanged()
    {
    }
}
