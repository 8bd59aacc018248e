// Stand-in for NGUI's UIButtonColor (not the plug-in): the type only, as its Lua wrap registers it.
using UnityEngine;

public partial class UIButtonColor : MonoBehaviour
{
}
