using UnityEngine;

// Own component, from GUIStateBarWrap: a UI bar (name, hit points) kept over a 3D target. Each frame
// the point `height` above the target is seen through the main camera and the bar is placed there
// on a UI screenWidth units wide (the UI's virtual width; the height follows the screen's aspect).
// It hides while the point is behind the camera.
public class GUIStateBar : MonoBehaviour
{
    public Transform target;
    public float height = 2f;
    public float screenWidth = 1280f;

    void LateUpdate()
    {
        Camera camera = Global.Camera;
        if (target == null || camera == null)
        {
            return;
        }
        Vector3 viewport = camera.WorldToViewportPoint(target.position + Vector3.up * height);
        bool visible = viewport.z > 0;
        if (gameObject.activeSelf != visible)
        {
            gameObject.SetActive(visible);
        }
        float screenHeight = Screen.width > 0 ? screenWidth * Screen.height / Screen.width : screenWidth;
        transform.localPosition = new Vector3((viewport.x - 0.5f) * screenWidth, (viewport.y - 0.5f) * screenHeight, 0);
    }
}
