// Stand-in for EasyTouch's EasyButton (not the plug-in): an on-screen button's settings; it keeps the values set on it.
using UnityEngine;

/// <summary>
/// With no OnGUI or Update, nothing is drawn and no press is detected, unlike the plug-in's
/// EasyButton.
/// </summary>
public class EasyButton : MonoBehaviour
{
    public enum ButtonAnchor
    {
    }

    public enum Broadcast
    {
    }

    public enum ButtonState
    {
        None = 3
    }

    public enum InteractionType
    {
    }

    public bool enable = true;
    public bool isActivated = true;
    public bool showDebugArea;
    public bool isUseGuiLayout;
    public ButtonState buttonState = ButtonState.None;
    public ButtonAnchor Anchor;
    public Vector2 Offset;
    public Vector2 Scale = new Vector2(1, 1);
    public bool isSwipeIn;
    public bool isSwipeOut;
    public InteractionType interaction;
    public bool useBroadcast;
    public GameObject receiverGameObject;
    public Broadcast messageMode;
    public bool useSpecificalMethod;
    public string downMethodName;
    public string pressMethodName;
    public string upMethodName;
    public int guiDepth;
    public Texture2D NormalTexture;
    public Color buttonNormalColor;
    public Texture2D ActiveTexture;
    public Color buttonActiveColor;
    public bool showInspectorProperties;
    public bool showInspectorPosition;
    public bool showInspectorEvent;
    public bool showInspectorTexture;
}
