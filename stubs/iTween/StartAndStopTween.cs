// Stand-in for the StartAndStopTween example script shipped with iTween (not the plug-in): keeps the target set on it.
using UnityEngine;

public class StartAndStopTween : MonoBehaviour
{
    public GameObject target;
}
