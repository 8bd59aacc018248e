// Stand-in for NGUI's UIEventListener (not the plug-in): its delegates fire when the events are called.
using UnityEngine;

public partial class UIEventListener : MonoBehaviour
{
    public bool invalidInCurrentFrame;
}
