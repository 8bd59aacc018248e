using UnityEngine;

// Own class, from CameraTargetWrap: the settings of one camera close-up, the same values
// CameraManager.Play takes (target, size, follow and end times, background) plus the camera's
// original size and position and the time played so far.
public class CameraTarget
{
    public float time;
    public GameObject targetObj;
    public float targetSize;
    public float followTime;
    public float endTime;
    public float oriSize;
    public Vector3 oriPos;
    public GameObject background;

    public CameraTarget()
    {
    }

    public CameraTarget(GameObject targetObj, float targetSize, float followTime, float endTime, GameObject background)
    {
        Reset(targetObj, targetSize, followTime, endTime, background);
    }

    /// <summary>
    /// Takes the new close-up's values and starts its time again at 0.
    /// </summary>
    public void Reset(GameObject targetObj, float targetSize, float followTime, float endTime, GameObject background)
    {
        this.targetObj = targetObj;
        this.targetSize = targetSize;
        this.followTime = followTime;
        this.endTime = endTime;
        this.background = background;
        time = 0;
    }
}
