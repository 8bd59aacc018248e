using UnityEngine;

// Own class, from its callers (GameApp, LauncherApp, Global) and CameraManagerWrap: one shared
// instance that plays a camera close-up on the main camera. Play moves the camera towards a target
// and zooms to a size over followTime, holds until endTime, then Stop puts it back. Breathe
// advances it and is called once a frame by whoever plays it.
public class CameraManager
{
    private static CameraManager instance;

    public static CameraManager Instance()
    {
        if (instance == null)
        {
            instance = new CameraManager();
        }
        return instance;
    }

    private bool playing = false;
    private float time;
    private GameObject targetObj;
    private float targetSize;
    private float followTime;
    private float endTime;
    private float oriSize;
    private Vector3 oriPos;
    private GameObject background;
    private Camera camera;

    /// <summary>
    /// targetSize is the orthographic size of an orthographic camera, the field of view otherwise.
    /// The background object, if any, is shown while the close-up plays.
    /// </summary>
    public void Play(GameObject targetObj, float targetSize, float followTime, float endTime, GameObject background)
    {
        if (playing)
        {
            Stop();
        }
        camera = Global.Camera;
        if (camera == null || targetObj == null)
        {
            return;
        }
        this.targetObj = targetObj;
        this.targetSize = targetSize;
        this.followTime = followTime;
        this.endTime = endTime;
        this.background = background;
        oriPos = camera.transform.position;
        oriSize = GetSize();
        time = 0;
        playing = true;
        if (background != null)
        {
            background.SetActive(true);
        }
    }

    public void Stop()
    {
        if (!playing)
        {
            return;
        }
        playing = false;
        if (camera != null)
        {
            camera.transform.position = oriPos;
            SetSize(oriSize);
        }
        if (background != null)
        {
            background.SetActive(false);
        }
        targetObj = null;
        background = null;
        camera = null;
    }

    /// <summary>
    /// The camera keeps its depth and slides its x and y onto the target's.
    /// </summary>
    public void Breathe()
    {
        if (!playing)
        {
            return;
        }
        time += Time.deltaTime;
        if (time >= endTime || camera == null || targetObj == null)
        {
            Stop();
            return;
        }
        float k = followTime > 0 ? Mathf.Clamp01(time / followTime) : 1;
        Vector3 targetPos = targetObj.transform.position;
        camera.transform.position = Vector3.Lerp(oriPos, new Vector3(targetPos.x, targetPos.y, oriPos.z), k);
        SetSize(Mathf.Lerp(oriSize, targetSize, k));
    }

    private float GetSize()
    {
        return camera.orthographic ? camera.orthographicSize : camera.fieldOfView;
    }

    private void SetSize(float size)
    {
        if (camera.orthographic)
        {
            camera.orthographicSize = size;
        }
        else
        {
            camera.fieldOfView = size;
        }
    }
}
