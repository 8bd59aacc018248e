/*
 * Blurs the camera's rendered image radially through a material built once in Awake from a shader
 * found by name. Each frame OnRenderImage packs center and amount into one vector for that
 * material. If image effects are unsupported or the shader was unavailable, the frame is copied
 * through unchanged. OnDestroy frees the material.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RadialBlurPostProcess : MonoBehaviour {
    public Vector2 center = new Vector2(0.5f, 0.5f);
    public float amount;
    private Vector4 blurParam = new Vector4(0, 0, 0, 0);

    Material mPostProcessMaterial;

    void Awake()
    {
        Shader shader = Shader.Find("PostProcess/RadialBlur");
        if (shader && shader.isSupported)
        {
            mPostProcessMaterial = new Material(shader);
            mPostProcessMaterial.hideFlags = HideFlags.HideAndDontSave;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture dest)
    {
        if (!SystemInfo.supportsImageEffects || !mPostProcessMaterial)
        {
            Graphics.Blit(source, dest);
            return;
        }
        // The x and y components carry the center and z the amount; w is never written, so it
        // stays 0.
        blurParam.x = center.x;
        blurParam.y = center.y;
        blurParam.z = amount;
        mPostProcessMaterial.SetVector("_BlurParam", blurParam);
        Graphics.Blit(source, dest, mPostProcessMaterial);
    }

    void OnDestroy()
    {
        if (mPostProcessMaterial)
        {
            Destroy(mPostProcessMaterial);
            mPostProcessMaterial = null;
        }
    }
}
