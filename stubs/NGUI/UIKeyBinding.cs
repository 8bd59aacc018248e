// Stand-in for NGUI's UIKeyBinding (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIKeyBinding : MonoBehaviour
{
    public enum Action
    {
    }
    public enum Modifier
    {
    }

    public KeyCode keyCode;
    public UIKeyBinding.Modifier modifier;
    public UIKeyBinding.Action action;
    public static bool IsBound(KeyCode p0) { return default(bool); }
}

