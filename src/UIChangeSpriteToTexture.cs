/*
 * Replaces this object's UISprite with a UITexture that copies its pivot, depth, type, color,
 * border, size and flip, then removes itself. This runs on Awake, including in the editor, or from
 * the context menu. Without a UISprite it only removes itself. No image is carried over.
 */
using UnityEngine;


[ExecuteInEditMode]
public class UIChangeSpriteToTexture : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        Change();
	}
    [ContextMenu("Change")]
    public void Change()
    {
        UISprite uiSprite = transform.GetComponent<UISprite>();

        if (uiSprite == null)
        {
            DestroyImmediate(gameObject.GetComponent<UIChangeSpriteToTexture>());
            return;
        }

        uiSprite.enabled = false;


        // The local position is saved before the new widget is added and restored afterwards,
        // which undoes any shift that adding it causes.
        Vector3 curPos = transform.localPosition;


        UITexture tex = gameObject.AddComponent<UITexture>();
        tex.pivot = uiSprite.pivot;
        tex.depth = uiSprite.depth;
        tex.type = uiSprite.type;
        tex.color = uiSprite.color;
        tex.border = uiSprite.border;
        tex.width = uiSprite.width;
        tex.height = uiSprite.height;
        tex.flip = uiSprite.flip;

        transform.localPosition = curPos;

        DestroyImmediate(gameObject.GetComponent<UISprite>());
        DestroyImmediate(gameObject.GetComponent<UIChangeSpriteToTexture>());
    }
}
