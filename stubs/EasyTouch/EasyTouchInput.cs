// Stand-in for EasyTouch's EasyTouchInput (not the plug-in): reads the engine stand-in's touches, or the mouse as one finger.
using UnityEngine;

public class EasyTouchInput
{
    // Two clicks closer than this (seconds) make a double tap.
    private const float doubleClickTime = 0.3f;
    private float lastClickTime = -1f;
    private int clickCount;

    public int TouchCount()
    {
        if (Input.touchCount > 0)
        {
            return Input.touchCount;
        }
        return Input.GetMouseButton(0) || Input.GetMouseButtonUp(0) ? 1 : 0;
    }

    /// <summary>
    /// The mouse as finger fingerIndex; myFinger is that finger's last state (null when it just went down).
    /// </summary>
    public Finger GetMouseTouch(int fingerIndex, Finger myFinger)
    {
        Finger f = new Finger();
        f.fingerIndex = fingerIndex;
        f.touchCount = 1;
        f.position = Input.mousePosition;
        f.oldPosition = myFinger != null ? myFinger.position : f.position;
        f.deltaPosition = f.position - f.oldPosition;
        f.deltaTime = Time.deltaTime;
        if (Input.GetMouseButtonDown(0))
        {
            f.phase = TouchPhase.Began;
            clickCount = Time.realtimeSinceStartup - lastClickTime < doubleClickTime ? clickCount + 1 : 1;
            lastClickTime = Time.realtimeSinceStartup;
        }
        else if (Input.GetMouseButtonUp(0))
        {
            f.phase = TouchPhase.Ended;
        }
        else
        {
            f.phase = f.deltaPosition != Vector2.zero ? TouchPhase.Moved : TouchPhase.Stationary;
        }
        f.tapCount = clickCount;
        f.startPosition = myFinger != null && f.phase != TouchPhase.Began ? myFinger.startPosition : f.position;
        f.complexStartPosition = f.startPosition;
        return f;
    }

    public Vector2 GetSecondFingerPosition()
    {
        return Input.touchCount > 1 ? Input.GetTouch(1).position : Vector2.zero;
    }
}
