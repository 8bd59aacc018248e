using UnityEngine;

[ExecuteInEditMode]
public class UIChangeDepth : MonoBehaviour {

    public int deltaDepth = -100;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

    /// <summary>
    /// Shifts the depth of every child widget by deltaDepth; running it twice shifts twice.
    /// </summary>
    [ContextMenu("Change")]
    public void Change()
    {
        UIWidget[] uiSprites = transform.GetComponentsInChildren<UIWidget>();

        foreach(UIWidget uiSprite in uiSprites)
        {
            uiSprite.depth += deltaDepth;
        }

        Debug.Log("change over.");
    }
}
