// Stand-in for EasyTouch's Gesture (not the plug-in): the data of one gesture event, with a few helpers on it.
using UnityEngine;

public class Gesture
{
    public int fingerIndex;
    public int touchCount;
    public Vector2 startPosition;
    public Vector2 position;
    public Vector2 deltaPosition;
    public float actionTime;
    public float deltaTime;
    public EasyTouch.SwipeType swipe;
    public float swipeLength;
    public Vector2 swipeVector;
    public float deltaPinch;
    public float twistAngle;
    public float twoFingerDistance;
    public GameObject pickObject;
    public GameObject otherReceiver;
    public bool isHoverReservedArea;

    /// <summary>
    /// The world point under the touch, z units in front of the camera; with worldZ, z is a world z instead.
    /// </summary>
    public Vector3 GetTouchToWordlPoint(float z, bool worldZ)
    {
        Camera cam = EasyTouch.instance != null && EasyTouch.instance.easyTouchCamera != null ? EasyTouch.instance.easyTouchCamera : Camera.main;
        if (worldZ)
        {
            z = z - cam.transform.position.z;
        }
        return cam.ScreenToWorldPoint(new Vector3(position.x, position.y, z));
    }

    /// <summary>
    /// Direction of the swipe or drag in degrees, counter-clockwise from the screen's right.
    /// </summary>
    public float GetSwipeOrDragAngle()
    {
        return Mathf.Atan2(swipeVector.y, swipeVector.x) * Mathf.Rad2Deg;
    }

    /// <summary>
    /// Whether the touch lies in rect; with guiRect the rect is in GUI coordinates (y down from the top).
    /// </summary>
    public bool IsInRect(Rect rect, bool guiRect)
    {
        Vector2 p = position;
        if (guiRect)
        {
            p.y = Screen.height - p.y;
        }
        return rect.Contains(p);
    }

    public Vector2 NormalizedPosition()
    {
        return new Vector2(position.x / Screen.width, position.y / Screen.height);
    }
}
