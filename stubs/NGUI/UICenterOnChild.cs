// Stand-in for NGUI's UICenterOnChild (not the plug-in): on Start and Recenter, moves the scroll view so that the child nearest to it sits at its centre, then calls onCenter and onFinished.
using UnityEngine;

public partial class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    public float nextPageThreshold = 0f;
    public System.Action onFinished;
    public UICenterOnChild.OnCenterCallback onCenter;

    GameObject mCenteredObject;

    public GameObject centeredObject
    {
        get { return mCenteredObject; }
    }

    protected virtual void Start()
    {
        Recenter();
    }

    /// <summary>
    /// Centers on the active child nearest to the scroll view's position (this object's position
    /// without a scroll view).
    /// </summary>
    public void Recenter()
    {
        UIScrollView sv = GetComponentInParent<UIScrollView>();
        Vector3 center = (sv != null) ? sv.transform.position : transform.position;
        float min = float.MaxValue;
        Transform closest = null;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeInHierarchy)
            {
                continue;
            }
            float sqrDist = (t.position - center).sqrMagnitude;
            if (sqrDist < min)
            {
                min = sqrDist;
                closest = t;
            }
        }
        CenterOn(closest);
    }

    public void CenterOn(Transform target)
    {
        mCenteredObject = (target != null) ? target.gameObject : null;
        UIScrollView sv = GetComponentInParent<UIScrollView>();
        if (target != null && sv != null && sv.transform != target)
        {
            Transform panelTrans = sv.transform;
            Transform parent = panelTrans.parent;
            Vector3 offset = target.position - panelTrans.position;
            Vector3 localOffset = (parent != null) ? parent.InverseTransformDirection(offset) : offset;
            panelTrans.localPosition -= localOffset;
        }
        if (onCenter != null)
        {
            onCenter(mCenteredObject);
        }
        if (onFinished != null)
        {
            onFinished();
        }
    }
}
