/*
 * Shows a ScreenPaint's canvas on this object's UITexture. Awake builds a material from the
 * ScreenPaste shader and finds the painter on this object or a parent. Each frame it assigns
 * maskTexture and the material to the widget, and passes the painter's rt as _PaintTex.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ScreenPaste : MonoBehaviour {
    public Texture maskTexture;
    bool mChanged = true;
    Material mMaterial;
    ScreenPaint paint = null;
    UITexture uiTex = null;

    void Awake()
    {
        if (!mMaterial)
        {
            Shader shader = Shader.Find("UIPostProcess/ScreenPaste");
            if (shader && shader.isSupported)
            {
                mMaterial = new Material(shader);
                mMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
        }
        // Both lookups run only once, so components added after Awake are not seen.
        paint = GetComponentInParent<ScreenPaint>();
        uiTex = GetComponent<UITexture>();
    }

    void Update()
    {
        if(mMaterial)
        {
            uiTex.mainTexture = maskTexture;
            uiTex.material = mMaterial;
            mMaterial.SetTexture("_PaintTex", paint.rt);
        }
    }

    void OnDestroy()
    {
        if (mMaterial)
        {
            Destroy(mMaterial);
            mMaterial = null;
        }
    }
}
