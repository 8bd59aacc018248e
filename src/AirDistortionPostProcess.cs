/*
 * Runs an air-distortion image effect on the camera output, using a noise texture and UV
 * parameters from an EnviormentManager on the parent object. Awake builds the material and looks
 * up the manager. OnRenderImage blits through the material only when the shared static enable flag
 * is true and every input exists; otherwise it copies source to dest unchanged. Update clears the
 * flag each frame, so the effect appears only in frames where enable is set again after Update.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AirDistortionPostProcess : MonoBehaviour {
    private static bool mEnable = false;
    public static bool enable
    {
        get { return AirDistortionPostProcess.mEnable; }
        set { AirDistortionPostProcess.mEnable = value; }
    }

    private EnviormentManager envManager;

    private Material mPostProcessMaterial;

    // Use this for initialization
    void Awake () {
        Shader shader = Shader.Find("PostProcess/AirDistortionExpand");
        if (shader != null && shader.isSupported)
        {
            mPostProcessMaterial = new Material(shader);
            // HideAndDontSave keeps this runtime material out of the hierarchy and saved scenes,
            // so OnDestroy has to destroy it explicitly.
            mPostProcessMaterial.hideFlags = HideFlags.HideAndDontSave;
        }

        if (transform.parent != null)
        {
            envManager = transform.parent.GetComponent<EnviormentManager>();
        }
    }
	
	// Update is called once per frame
	void Update () {
        enable = false;
    }

    void OnRenderImage(RenderTexture source, RenderTexture dest)
    {
        if (!enable)
        {
            Graphics.Blit(source, dest);
            return;
        }

        if (envManager == null || envManager.airDistortionNoiseTex == null || mPostProcessMaterial == null)
        {
            Graphics.Blit(source, dest);
            return;
        }

        RefreshMaterialParamater(envManager);
        Graphics.Blit(source, dest, mPostProcessMaterial);
    }

    public void RefreshMaterialParamater(EnviormentManager envManager)
    {
        if (envManager != null && mPostProcessMaterial != null)
        {
            mPostProcessMaterial.SetTexture("_NoiseTex", envManager.airDistortionNoiseTex);
            mPostProcessMaterial.SetVector("_UVParamter", envManager.airDistortionUVParamter);
        }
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
