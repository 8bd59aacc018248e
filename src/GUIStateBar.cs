using UnityEngine;

// Own component, from GUIStateBarWrap: a UI bar (name, hit points) kept over a 3D target. Each frame
// the point `height` above the target is seen through the main camera and the bar is placed there
// on a UI screenWidth units wide (the UI's virtual width; the height follows the screen's aspect).
// While the point is behind the camera the bar shrinks to nothing (it stays active, so it keeps
// following).
public class GUIStateBar : MonoBehaviour
{
    public Transform target;
    public float height = 2f;
    public float screenWidth = 1280f;

    private Vector3 shownScale = Vector3.one;

    void Awake()
    {
        shownScale = transform.localScale;
    }

    void LateUpdate()
    {
        Camera camera = Global.Camera;
        if (target == null || camera == null)
        {
            return;
        }
        Vector3 viewport = camera.WorldToViewportPoint(target.position + Vector3.up * height);
        transform.localScale = viewport.z > 0 ? shownScale : Vector3.zero;
        float screenHeight = Screen.width > 0 ? screenWidth * Screen.height / Screen.width : screenWidth;
        transform.localPosition = new Vector3((viewport.x - 0.5f) * screenWidth, (viewport.y - 0.5f) * screenHeight, 0);
    }
}
