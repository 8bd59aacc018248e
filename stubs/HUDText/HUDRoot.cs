// Stand-in for HUDText's HUDRoot (not the plug-in): remembers the object the HUD texts live under.
using UnityEngine;

public partial class HUDRoot : MonoBehaviour
{
    public static GameObject go;

    void Awake()
    {
        go = gameObject;
    }

    void OnDestroy()
    {
        if (go == gameObject)
        {
            go = null;
        }
    }
}
