// Stand-in for NGUI's UIToggledObjects (not the plug-in): Toggle switches its lists on or off by the UIToggle on its object.
using System.Collections.Generic;
using UnityEngine;

public partial class UIToggledObjects : MonoBehaviour
{
    public List<GameObject> activate = new List<GameObject>();
    public List<GameObject> deactivate = new List<GameObject>();
    /// <summary>
    /// With the toggle on this object on, the activate list is on and the deactivate list off (and
    /// the other way round).
    /// </summary>
    public void Toggle()
    {
        UIToggle toggle = GetComponent<UIToggle>();
        bool val = (toggle != null) ? toggle.value : true;
        for (int i = 0; i < activate.Count; ++i)
        {
            if (activate[i] != null)
            {
                activate[i].SetActive(val);
            }
        }
        for (int i = 0; i < deactivate.Count; ++i)
        {
            if (deactivate[i] != null)
            {
                deactivate[i].SetActive(!val);
            }
        }
    }
}

