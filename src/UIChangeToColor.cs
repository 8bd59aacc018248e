/*
 * Converts this object and each active descendant, then removes itself. Each UICustomShaderSprite
 * becomes a plain UISprite carrying over its layout, atlas, sprite name, fill and alpha settings.
 * Where no such sprite exists, any UITexture has its material cleared. Because it runs from Awake
 * and then deletes itself, adding the component performs the conversion once.
 */
using UnityEngine;


[ExecuteInEditMode]
public class UIChangeToColor : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        ChangeAll();
	}
    [ContextMenu("Change")]
    public void ChangeAll()
    {
        // The array is a snapshot that includes this object's own Transform, so components added
        // during the loop do not change what is visited.
        Transform[] transList = transform.GetComponentsInChildren<Transform>();

        foreach(Transform trans in transList)
        {
            Change(trans);
        }

        DestroyImmediate(transform.gameObject.GetComponent<UIChangeToColor>());
    }
    /// <summary>
    /// The parameter hides the component's own transform, so inside this method transform means the
    /// object being converted.
    /// </summary>
    public void Change(Transform transform)
    {
        UICustomShaderSprite uiCSSprite = transform.GetComponent<UICustomShaderSprite>();

        if (uiCSSprite != null)
        {
            uiCSSprite.enabled = false;


            // The local position is saved before the UISprite is added and restored afterwards,
            // which undoes any shift that adding it causes.
            Vector3 curPos = transform.localPosition;

            UISprite uiSprite = transform.gameObject.AddComponent<UISprite>();
            uiSprite.pivot = uiCSSprite.pivot;
            uiSprite.depth = uiCSSprite.depth;
            uiSprite.type = uiCSSprite.type;
            uiSprite.color = uiCSSprite.color;
            uiSprite.border = uiCSSprite.border;
            uiSprite.width = uiCSSprite.width;
            uiSprite.height = uiCSSprite.height;
            uiSprite.flip = uiCSSprite.flip;
            uiSprite.atlas = uiCSSprite.atlas;
            uiSprite.aspectRatio = uiCSSprite.aspectRatio;
            uiSprite.keepAspectRatio = uiCSSprite.keepAspectRatio;
            uiSprite.spriteName = uiCSSprite.spriteName;
            uiSprite.fillAmount = uiCSSprite.fillAmount;
            uiSprite.centerType = uiCSSprite.centerType;
            uiSprite.fillDirection = uiCSSprite.fillDirection;
            uiSprite.fillGeometry = uiCSSprite.fillGeometry;
            uiSprite.finalAlpha = uiCSSprite.finalAlpha;

            transform.localPosition = curPos;

            DestroyImmediate(transform.gameObject.GetComponent<UICustomShaderSprite>());
        }
        else
        {
            UITexture uiTexture = transform.GetComponent<UITexture>();
            if (uiTexture != null)
            {
                uiTexture.material = null;
            }
        }
    }
}
