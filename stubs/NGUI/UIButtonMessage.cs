// Stand-in for NGUI's UIButtonMessage (not the plug-in): on its trigger event, sends functionName to the target (itself without one).
using System.Collections.Generic;
using UnityEngine;

public partial class UIButtonMessage : MonoBehaviour
{
    public enum Trigger
    {
        OnClick = global::Trigger.OnClick,
        OnMouseOver = global::Trigger.OnMouseOver,
        OnMouseOut = global::Trigger.OnMouseOut,
        OnPress = global::Trigger.OnPress,
        OnRelease = global::Trigger.OnRelease,
        OnDoubleClick = global::Trigger.OnDoubleClick,
    }

    public GameObject target;
    public string functionName;
    public UIButtonMessage.Trigger trigger;
    public bool includeChildren;

    void Send()
    {
        if (string.IsNullOrEmpty(functionName))
        {
            return;
        }
        // target stays null here; NGUI stores gameObject into target when it is empty.
        GameObject go = (target != null) ? target : gameObject;
        if (includeChildren)
        {
            go.BroadcastMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
        }
        else
        {
            go.SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
        }
    }

    void OnClick()
    {
        // Sends even while this component is disabled; NGUI's handlers also require enabled.
        if (trigger == UIButtonMessage.Trigger.OnClick)
        {
            Send();
        }
    }

    void OnDoubleClick()
    {
        if (trigger == UIButtonMessage.Trigger.OnDoubleClick)
        {
            Send();
        }
    }

    void OnHover(bool isOver)
    {
        if ((isOver && trigger == UIButtonMessage.Trigger.OnMouseOver) || (!isOver && trigger == UIButtonMessage.Trigger.OnMouseOut))
        {
            Send();
        }
    }

    void OnPress(bool isPressed)
    {
        if ((isPressed && trigger == UIButtonMessage.Trigger.OnPress) || (!isPressed && trigger == UIButtonMessage.Trigger.OnRelease))
        {
            Send();
        }
    }
}

