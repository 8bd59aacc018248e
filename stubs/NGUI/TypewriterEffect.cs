// Stand-in for NGUI's TypewriterEffect (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class TypewriterEffect : MonoBehaviour
{
    public static TypewriterEffect current;
    public int charsPerSecond;
    public float fadeInTime;
    public float delayOnPeriod;
    public float delayOnNewLine;
    public UIScrollView scrollView;
    public bool keepFullDimensions;
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public bool isActive { get; protected set; }
    public void ResetToBeginning() { }
    public void Finish() { }
}

