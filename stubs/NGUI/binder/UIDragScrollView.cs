// Stand-in for NGUI's UIDragScrollView (not the plug-in): the type only, as its Lua wrap registers it.
using UnityEngine;

public partial class UIDragScrollView : MonoBehaviour
{
}
