// Stand-in for NGUI's UIWidgetContainer (not the plug-in): base of the containers (grid, table, toggle, popup list).
using UnityEngine;

public abstract partial class UIWidgetContainer : MonoBehaviour
{
}
