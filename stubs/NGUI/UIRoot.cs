// Stand-in for NGUI's UIRoot (not the plug-in): marks the root of the UI hierarchy.
using UnityEngine;

public partial class UIRoot : MonoBehaviour
{
}
