/*
 * Scales the alpha of every UIWidget on this object and its active descendants from the context
 * menu. A positive percent multiplies alpha and a negative one divides by its magnitude. except100
 * leaves fully opaque widgets alone.
 */
using UnityEngine;

public class UIChangeColorA : MonoBehaviour {

    public float percent = 0.5f;
    public bool except100 = true;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}

    [ContextMenu("Change")]
    public void Change()
    {
        UIWidget[] uiSprites = transform.GetComponentsInChildren<UIWidget>();

        foreach(UIWidget uiSprite in uiSprites)
        {
            if(except100)
            {
                if(uiSprite.color.a == 1.0f)
                {
                    continue;
                }
            }
            // Examples for alpha 0.8: a percent of 0.5 gives 0.4, -2 gives 0.4, and -0.5 gives
            // 1.6. A percent of 0 takes this branch and makes alpha 0.
            if (percent >= 0)
            {
                uiSprite.color = new Color(uiSprite.color.r, uiSprite.color.g, uiSprite.color.b, uiSprite.color.a * percent);
            }
            else
            {
                uiSprite.color = new Color(uiSprite.color.r, uiSprite.color.g, uiSprite.color.b, uiSprite.color.a / (-1.0f * percent));
            }
        }

        Debug.Log("change over.");
    }
}
