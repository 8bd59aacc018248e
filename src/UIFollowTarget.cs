using UnityEngine;

/// <summary>
/// This script, when attached to a widget, will keep it positioned over the specified 3D target.
/// </summary>

public class UIFollowTarget : MonoBehaviour
{
	// Target whose position the object will follow
	public Transform target;

    // The camera of ther 3d scene (choose this camera)
    public Camera gameCamera;

    // The camera of the 2d ui (choose this camera too)
    public Camera uiCamera;

    // Whether the object will be disabled if the target is behind the camera
    public bool disableIfInvisible = false;

	bool mIsVisible = false;

    void Awake()
    {
        mIsVisible = true;
    }

    void LateUpdate()
    {
        if (target == null || uiCamera == null || gameCamera == null)
        {
            return;
        }

        // The viewport point keeps the target's depth in z, so one call gives both the screen
        // position and the in-front test.
        Vector3 pos = gameCamera.WorldToViewportPoint(target.position);
        // Passing the same viewport point through the UI camera puts the widget over the target on
        // screen.
        Vector3 uiWorldPos = uiCamera.ViewportToWorldPoint(new Vector3(pos.x, pos.y, 0.0f));
        transform.position = uiWorldPos;
        if (disableIfInvisible)
        {
            // A z of zero or less means the target is at or behind the game camera's position.
            bool vis = (pos.z > 0.0f);

            if (mIsVisible != vis)
            {
                SetVisible(vis);
            }
        }
    }

    void SetVisible(bool val)
	{
		mIsVisible = val;

		foreach(Transform t in transform)
			NGUITools.SetActive(t.gameObject, val);
	}
}
