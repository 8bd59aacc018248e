/*
 * Replaces this object's UITexture with a UISprite that copies its pivot, depth, type, color,
 * border, size and flip, then removes itself. This runs on Awake, including in the editor, or from
 * the context menu. Without a UITexture it only removes itself. No atlas or sprite name is set on
 * the new sprite.
 */
using UnityEngine;


[ExecuteInEditMode]
public class UIChangeTextureToSprite : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        Change();
	}
    [ContextMenu("Change")]
    public void Change()
    {
        UITexture uiTexture = transform.GetComponent<UITexture>();
        
        if(uiTexture == null)
        {
            DestroyImmediate(gameObject.GetComponent<UIChangeTextureToSprite>());
            return;
        }

        uiTexture.enabled = false;


        // The local position is saved before the new widget is added and restored afterwards,
        // which undoes any shift that adding it causes.
        Vector3 curPos = transform.localPosition;

        
        UISprite sprite = gameObject.AddComponent<UISprite>();
        sprite.pivot = uiTexture.pivot;
        sprite.depth = uiTexture.depth;
        sprite.type = uiTexture.type;
        sprite.color = uiTexture.color;
        sprite.border = uiTexture.border;
        sprite.width = uiTexture.width;
        sprite.height = uiTexture.height;
        sprite.flip = uiTexture.flip;

        transform.localPosition = curPos;

        DestroyImmediate(gameObject.GetComponent<UITexture>());
        DestroyImmediate(gameObject.GetComponent<UIChangeTextureToSprite>());
    }
}
