// Stand-in for NGUI's UIPlaySound (not the plug-in): Play hands its clip, volume and pitch to NGUITools.PlaySound.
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
    /// <summary>
    /// Plays the clip through NGUITools.PlaySound.
    /// </summary>
    public void Play()
    {
        NGUITools.PlaySound(audioClip, volume, pitch);
    }
}

