/*
 * Swaps the runtime animator controller on this object's Animator for one of the override
 * controllers set in the inspector. The controller is picked either by a fixed index from the
 * editor context menu or by matching its asset name.
 */
using UnityEngine;

public class AnimatorManager : MonoBehaviour {

    public AnimatorOverrideController[] controllors;

	// Use this for initialization
	void Start () {
	
	}

    [ContextMenu("SwitchControllor1")]
    public void SwitchControllor1()
    {
        gameObject.GetComponent<Animator>().runtimeAnimatorController = controllors[0];
    }
    [ContextMenu("SwitchControllor2")]
    public void SwitchControllor2()
    {
        gameObject.GetComponent<Animator>().runtimeAnimatorController = controllors[1];       
    }

    /// <summary>
    /// Assigns the first non-null entry whose name equals name exactly, which is case-sensitive. If
    /// no entry matches, the current controller is left unchanged.
    /// </summary>
    public void SwitchControllor(string name)
    {
        for (int i = 0; i < controllors.Length; i++)
        {
            if (controllors[i] == null)
            {                
                continue;
            }
            if (controllors[i].name.Equals(name))
            {
                gameObject.GetComponent<Animator>().runtimeAnimatorController = controllors[i];
                return;
            }
        }
    }
}
