// Stand-in for NGUI's UIScrollBar (not the plug-in): the type only, as its Lua wrap registers it.
using UnityEngine;

public partial class UIScrollBar : MonoBehaviour
{
}
