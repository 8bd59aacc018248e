// Stand-in for NGUI's UI2DSpriteAnimation (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UI2DSpriteAnimation : MonoBehaviour
{
    public bool ignoreTimeScale;
    public bool loop;
    public Sprite[] frames;
    public bool isPlaying { get; protected set; }
    public int framesPerSecond;
    public void Play() { }
    public void Pause() { }
    public void ResetToBeginning() { }
}

