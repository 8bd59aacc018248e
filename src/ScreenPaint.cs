/*
 * Turns this object's camera into an off-screen painter. Awake points the camera at a 256×256
 * render texture that ScreenPaste reads through the public rt. After the first painted frame,
 * clearing is switched off, so what was drawn before stays. Each frame the shader gets
 * paintTexture plus the stamp placement for this frame and for the previous one.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ScreenPaint : MonoBehaviour {
    public Texture paintTexture;
    public float screenX = -0.5f;
    public float screenY = -0.5f;
    public float size = 0.2f;
    private Vector4 clipParameter = new Vector4(0, 0, 0, 0);
    private Vector4 oldClipParameter = new Vector4(0, 0, 0, 0);

    private float oldScreenX = -0.5f;
    private float oldScreenY = -0.5f;

    [HideInInspector]
    public RenderTexture rt;

    Material mPostProcessMaterial;
    Camera cam;

    void Awake()
    {
        cam = transform.gameObject.GetComponent<Camera>();
        if (SystemInfo.supportsRenderTextures)
            rt = new RenderTexture(256, 256, 5);
        // Without render texture support rt stays null, so the camera keeps its normal target, and
        // OnRenderImage only copies frames.
        cam.targetTexture = rt;
        if(!mPostProcessMaterial)
        {
            Shader shader = Shader.Find("UIPostProcess/ScreenPaint");
            if (shader && shader.isSupported)
            {
                mPostProcessMaterial = new Material(shader);
                mPostProcessMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
        }
    }

    void OnEnable()
    {
        if(cam)
        {
            // Enabling gives a black starting canvas; OnRenderImage then turns clearing off so
            // earlier stamps accumulate.
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = Color.black;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture dest)
    {
        if (!SystemInfo.supportsImageEffects || !cam || !mPostProcessMaterial || !paintTexture || !rt)
        {
            Graphics.Blit(source, dest);
            return;
        }

        if (cam.clearFlags != CameraClearFlags.Nothing)
        {
            cam.clearFlags = CameraClearFlags.Nothing;
        }

        oldClipParameter = clipParameter;
        // Any coordinate outside 0..1 hides the brush: both parameter sets become all zero.
        if (screenX < 0 || screenX > 1 || screenY < 0 || screenY > 1)
        {
            clipParameter.x = 0.0f;
            clipParameter.y = 0.0f;
            clipParameter.z = 0.0f;
            clipParameter.w = 0.0f;
            oldClipParameter = clipParameter;
        }
        else
        {
            // x and y are the inverse of the size, and z and w are the corner of a size-wide
            // square centred on the point. Example: size 0.2 at (0.5, 0.5) gives (5, 5, 0.4, 0.4).
            // A size of 0 makes x and y infinite.
            clipParameter.x = 1 / size;
            clipParameter.y = 1 / size;
            clipParameter.z = screenX - size / 2;
            clipParameter.w = screenY - size / 2;
            
            // When the last frame's position was off-canvas, the old parameters are set equal to
            // the new ones, so they never describe the hidden position.
            if (oldScreenX < 0 || oldScreenX > 1 || oldScreenY < 0 || oldScreenY > 1)
            {
                oldClipParameter = clipParameter;
            }
        }
        oldScreenX = screenX;
        oldScreenY = screenY;

        // The move is measured in brush widths, because it is the corner difference times 1/size.
        // With size 0.2, a move of 0.1 gives 0.5, which is above 0.3, so the old placement is
        // reset to the current one.
        if (Mathf.Abs(oldClipParameter.z - clipParameter.z) * clipParameter.x > 0.3f ||
	        Mathf.Abs(oldClipParameter.w - clipParameter.w) * clipParameter.y > 0.3f)
        {
            oldClipParameter = clipParameter;
        }

        mPostProcessMaterial.SetVector("_OldClipParam", oldClipParameter);
        mPostProcessMaterial.SetVector("_ClipParam", clipParameter);
        mPostProcessMaterial.SetTexture("_PaintTex", paintTexture);

        Graphics.Blit(source, dest, mPostProcessMaterial);
    }

    void OnDestroy()
    {
        if (mPostProcessMaterial)
        {
            Destroy(mPostProcessMaterial);
            mPostProcessMaterial = null;
        }

        if (rt)
        {
            rt.Release();
            rt = null;
        }
    }
}
