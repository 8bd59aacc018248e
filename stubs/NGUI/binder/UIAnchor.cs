// Stand-in for NGUI's UIAnchor (not the plug-in): the type only, as its Lua wrap registers it.
using UnityEngine;

public partial class UIAnchor : MonoBehaviour
{
}
