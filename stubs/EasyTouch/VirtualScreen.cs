// Stand-in for EasyTouch's VirtualScreen (not the plug-in): maps a virtual screen size onto the real one.
using UnityEngine;

public class VirtualScreen : MonoSingleton<VirtualScreen>
{
    public float virtualWidth = 1024;
    public float virtualHeight = 768;

    public static float width = 1024;
    public static float height = 768;
    public static float xRatio = 1;
    public static float yRatio = 1;

    public void ComputeScreen()
    {
        width = virtualWidth;
        height = virtualHeight;
        xRatio = Screen.width / virtualWidth;
        yRatio = Screen.height / virtualHeight;
    }

    public static void ComputeVirtualScreen()
    {
        instance.ComputeScreen();
    }

    public static void SetGuiScaleMatrix()
    {
        GUI.matrix = Matrix4x4.Scale(new Vector3(xRatio, yRatio, 1));
    }

    public static Rect GetRealRect(Rect rect)
    {
        return new Rect(rect.x * xRatio, rect.y * yRatio, rect.width * xRatio, rect.height * yRatio);
    }
}
