/*
 * Passes inspector-set red and blue offsets to a ColorOffset shader material while post-processing
 * the camera image. Awake creates the material. Each OnRenderImage packs both offsets into one
 * vector and blits through the material, or copies the image unchanged when image effects are
 * unsupported or the shader was missing.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ColorOffsetPostProcess : MonoBehaviour {

    private Material mPostProcessMaterial;

    public Vector2 RedOffset = new Vector2(0, 0);
    public Vector2 BlueOffset = new Vector2(0, 0);
    private Vector4 OffsetParam = new Vector4(0, 0, 0, 0);

    // Use this for initialization
    void Awake () {
        Shader shader = Shader.Find("PostProcess/ColorOffset");
        if (shader != null && shader.isSupported)
        {
            mPostProcessMaterial = new Material(shader);
            mPostProcessMaterial.hideFlags = HideFlags.HideAndDontSave;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture dest)
    {
        if (!SystemInfo.supportsImageEffects || mPostProcessMaterial == null)
        {
            Graphics.Blit(source, dest);
            return;
        }

	    // Red fills xy and blue fills zw, so RedOffset (0.01, 0) with BlueOffset (-0.01, 0) gives
	    // (0.01, 0, -0.01, 0).
	    OffsetParam.x = RedOffset.x;
	    OffsetParam.y = RedOffset.y;
	    OffsetParam.z = BlueOffset.x;
	    OffsetParam.w = BlueOffset.y;
	    mPostProcessMaterial.SetVector ("_OffsetParam", OffsetParam);

        Graphics.Blit(source, dest, mPostProcessMaterial);
    }

    void OnDestroy()
    {
        if (mPostProcessMaterial != null)
        {
            Destroy(mPostProcessMaterial);
            mPostProcessMaterial = null;
        }
    }
}
