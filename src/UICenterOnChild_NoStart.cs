using UnityEngine;

/// <summary>
/// A UICenterOnChild that does not center on Start; ResetScrollView puts its scroll view back to
/// the start and centers on the nearest child.
/// </summary>
public class UICenterOnChild_NoStart : UICenterOnChild
{
    protected override void Start()
    {
    }

    public void ResetScrollView()
    {
        UIScrollView sv = GetComponentInParent<UIScrollView>();
        if (sv != null)
        {
            sv.ResetPosition();
        }
        Recenter();
    }
}
