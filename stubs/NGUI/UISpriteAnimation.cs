// Stand-in for NGUI's UISpriteAnimation (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UISpriteAnimation : MonoBehaviour
{
    public int frames { get; protected set; }
    public int framesPerSecond;
    public string namePrefix;
    public bool loop;
    public bool isPlaying { get; protected set; }
    public void RebuildSpriteList() { }
    public void Play() { }
    public void Pause() { }
    public void ResetToBeginning() { }
}

