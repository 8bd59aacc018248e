using UnityEngine;

// Own component, from GUIViewportWrap: fits the camera on its object to the screen area between two
// UI corner objects (topLeft, bottomRight) as seen by sourceCamera, and scales its orthographic
// size to that area's share of the screen height (fullSize = size at the full height).
public class GUIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

    private Camera mCam;

    void Start()
    {
        mCam = GetComponent<Camera>();
        if (sourceCamera == null)
        {
            sourceCamera = Camera.main;
        }
    }

    void LateUpdate()
    {
        if (mCam == null || sourceCamera == null || topLeft == null || bottomRight == null)
        {
            return;
        }
        Vector3 tl = sourceCamera.WorldToViewportPoint(topLeft.position);
        Vector3 br = sourceCamera.WorldToViewportPoint(bottomRight.position);
        Rect rect = new Rect(tl.x, br.y, br.x - tl.x, tl.y - br.y);
        float size = fullSize * rect.height;
        if (rect != mCam.rect)
        {
            mCam.rect = rect;
        }
        if (mCam.orthographicSize != size)
        {
            mCam.orthographicSize = size;
        }
        mCam.enabled = rect.width > 0 && rect.height > 0;
    }
}
