// Stand-in for NGUI's UIItemSlot (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIItemSlot : MonoBehaviour
{
    public UISprite icon;
    public UIWidget background;
    public UILabel label;
    public AudioClip grabSound;
    public AudioClip placeSound;
    public AudioClip errorSound;
}

