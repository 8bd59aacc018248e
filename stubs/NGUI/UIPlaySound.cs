// Stand-in for NGUI's UIPlaySound (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIPlaySound : MonoBehaviour
{
    public enum Trigger
    {
    }

    public AudioClip audioClip;
    public UIPlaySound.Trigger trigger;
    public float volume;
    public float pitch;
    public void Play() { }
}

