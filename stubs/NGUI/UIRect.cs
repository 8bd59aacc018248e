// Stand-in for NGUI's UIRect (not the plug-in): base of widgets and panels, keeps the values set on it.
using UnityEngine;

public abstract partial class UIRect : MonoBehaviour
{
}
