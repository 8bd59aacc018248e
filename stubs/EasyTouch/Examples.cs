// Stand-ins for EasyTouch's example and template scripts (not the plug-in): components whose wraps use no members but the ones below.
using UnityEngine;

public class Bullet : MonoBehaviour
{
}

public class ETPlayer : MonoBehaviour
{
    public GameObject bullet;
}

public class ExitButton : MonoBehaviour
{
}

public class FreeCam : MonoBehaviour
{
}

public class GuiCam : MonoBehaviour
{
}

public class GuiLayer : MonoBehaviour
{
}

public class GuiMultiFinger : MonoBehaviour
{
}

public class GuiOneFinger : MonoBehaviour
{
}

public class GuiPhoto : MonoBehaviour
{
}

public class GuiStartMenu : MonoBehaviour
{
}

public class GuiTwoFinger : MonoBehaviour
{
}

public class JoystickEvent : MonoBehaviour
{
}

public class ObjectTouch : MonoBehaviour
{
}

public class Photo : MonoBehaviour
{
}

public class ScreenTouch : MonoBehaviour
{
}

public class DoubleTap : MonoBehaviour
{
}

public class Drag : MonoBehaviour
{
}

public class LongTap : MonoBehaviour
{
}

public class Pinch : MonoBehaviour
{
}

public class Swipe : MonoBehaviour
{
}

public class Tap : MonoBehaviour
{
}

public class Twist : MonoBehaviour
{
}

public class TwoTap : MonoBehaviour
{
}

public class TwoTouchStart : MonoBehaviour
{
}

public class TwoDoubleTap : MonoBehaviour
{
}

public class TwoDrag : MonoBehaviour
{
}

public class TwoLongTap : MonoBehaviour
{
}

public class TwoSwipe : MonoBehaviour
{
}

public class C_EasyButtonTemplate : MonoBehaviour
{
}

public class C_EasyJoystickTemplate : MonoBehaviour
{
}

public class C_EasyTouchTemplate : MonoBehaviour
{
}

public class TouchStart : MonoBehaviour
{
    // Handlers Lua calls through the wrap; the example does nothing more with the gesture.
    public void On_TouchStart(Gesture gesture)
    {
    }

    public void On_TouchDown(Gesture gesture)
    {
    }

    public void On_TouchUp(Gesture gesture)
    {
    }
}

public class TouchLayer : MonoBehaviour
{
    public void On_TouchStart(Gesture gesture)
    {
    }
}
