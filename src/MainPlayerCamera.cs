/*
 * Each frame, puts the camera at the target's position raised by height and copies the target's
 * rotation and scale. It then backs the camera off by distance along the target's yaw turned by
 * cameraAngel, and aims it at that raised point.
 */
using UnityEngine;

public class MainPlayerCamera : MonoBehaviour
{
    public Transform target = null;
    Quaternion _rotation;
    public float distance = 6.0f;
    public float height = 0.80f;
    public float cameraAngel = 180; //摄像机角度

    //Captured camera transform.
    private Transform _t;

    private Vector3 lookAtPosition;

    // Use this for initialization
    void Start()
    {
        _t = transform;
        if (!target)
            return;
    }

    // Update is called once per frame
    void Update()
    {
        if (target)
        {
            lookAtPosition = target.transform.position + new Vector3(0, height, 0);
            _t.transform.position = lookAtPosition;
            _t.transform.rotation = target.transform.rotation;
            _t.transform.localScale = target.transform.localScale;
            Quaternion currentRotation = Quaternion.Euler(target.transform.eulerAngles.x, target.transform.eulerAngles.y + cameraAngel, target.transform.eulerAngles.z);
            // With cameraAngel at 180 and an upright target, the offset (0, 0, -distance) is
            // turned half a circle, so the camera ends up distance units in front of the target,
            // looking back at it.
            transform.position += currentRotation * new Vector3(0, 0, -distance);
            _t.transform.LookAt(lookAtPosition);
        }
    }
}
