// Stand-in for NGUI's UICamera (not the plug-in): holds the current touch, the last hit position and the drag count.
using UnityEngine;

public partial class UICamera : MonoBehaviour
{
    public partial class MouseOrTouch
    {
        public Vector2 pos;
        public GameObject current;
        public GameObject pressed;
        public bool dragStarted;
    }

    public static Vector3 lastWorldPosition = Vector3.zero;
    public static Camera currentCamera;
    public static MouseOrTouch currentTouch;
    public static int currentTouchID = -1;

    static int mDragCount;

    public static int dragCount
    {
        get { return mDragCount; }
    }

    public static bool isOverUI
    {
        get { return currentTouch != null && currentTouch.current != null; }
    }

    public static Camera mainCamera
    {
        get { return Camera.main; }
    }
}
