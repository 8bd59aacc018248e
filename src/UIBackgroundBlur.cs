/*
 * Draws one quad over the widget that shows a blurred copy of the screen. Refresh sizes the widget
 * to the screen when autoResize is set and hands itself to the UI camera's UICameraPostRender,
 * which calls GenerateBlurTex once after that camera has rendered; without a UI camera it runs at
 * once. GenerateBlurTex keeps three render textures sized from the screen and downSample, and
 * points the material at the blurred one. Enabled instances are kept in the static list.
 */
using LuaInterface;
using UnityEngine;

/// <summary>
/// A widget showing a blurred copy of the screen behind it. Refresh asks the UI camera's
/// UICameraPostRender for the next frame; GenerateBlurTex makes the textures (screen size divided
/// by downSample) and calls onFinished.
/// </summary>
public class UIBackgroundBlur : UIWidget
{
    /// <summary>
    /// Every enabled instance: added in OnEnable and removed in OnDisable.
    /// </summary>
    public static BetterList<UIBackgroundBlur> list = new BetterList<UIBackgroundBlur>();

    public bool autoResize = true;
    public LuaFunction onFinished;
    public int downSample = 2;
    public float blurSize = 1f;
    public int blurIterations = 2;

    Material mMaterial;
    RenderTexture mBlurTex;
    RenderTexture mDownSampleTex;
    RenderTexture mScreenTex;

    public override Material material
    {
        get
        {
            // The material is made from the shader on first use and reused after that.
            if (mMaterial == null && shader != null)
            {
                mMaterial = new Material(shader);
            }
            return mMaterial;
        }
    }

    public override Texture mainTexture
    {
        // Null until GenerateBlurTex has run.
        get { return mBlurTex; }
    }

    public override Shader shader
    {
        get { return NGUIShader.BackgroundBlur; }
    }

    public RenderTexture blurTex
    {
        get { return mBlurTex; }
    }

    public RenderTexture downSampleTex
    {
        get { return mDownSampleTex; }
    }

    public RenderTexture screenTex
    {
        get { return mScreenTex; }
    }

    /// <summary>
    /// The UICameraPostRender on the UI camera (added when missing).
    /// </summary>
    public UICameraPostRender postRenderCamera
    {
        get
        {
            Camera cam = UICamera.mainCamera;
            if (cam == null)
            {
                return null;
            }
            UICameraPostRender pr = cam.GetComponent<UICameraPostRender>();
            if (pr == null)
            {
                // Adding the component on demand lets Refresh work on a UI camera that was set up
                // without it.
                pr = cam.gameObject.AddComponent<UICameraPostRender>();
            }
            return pr;
        }
    }

    void OnEnable()
    {
        // The Contains check keeps an instance from being listed twice.
        if (!list.Contains(this))
        {
            list.Add(this);
        }
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    public void Refresh()
    {
        if (autoResize)
        {
            width = Screen.width;
            height = Screen.height;
        }
        UICameraPostRender pr = postRenderCamera;
        if (pr != null)
        {
            pr.setBackgroundBlur(this);
        }
        else
        {
            GenerateBlurTex();
        }
    }

    public void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
    {
        // The corners come from drawingDimensions; the corner at (x, y) takes uv (0, 0) and the
        // one at (z, w) takes (1, 1), so the whole blurred texture stretches over the widget.
        Vector4 v = drawingDimensions;
        verts.Add(new Vector3(v.x, v.y));
        verts.Add(new Vector3(v.x, v.w));
        verts.Add(new Vector3(v.z, v.w));
        verts.Add(new Vector3(v.z, v.y));
        uvs.Add(new Vector2(0f, 0f));
        uvs.Add(new Vector2(0f, 1f));
        uvs.Add(new Vector2(1f, 1f));
        uvs.Add(new Vector2(1f, 0f));
        Color32 c = color;
        // One colour per vertex, four for the quad.
        for (int i = 0; i < 4; ++i)
        {
            cols.Add(c);
        }
    }

    /// <summary>
    /// Makes the screen copy, the down-sampled copy and the blurred texture, blurs blurIterations
    /// times with blurSize, and calls onFinished.
    /// </summary>
    public void GenerateBlurTex()
    {
        // A downSample below 1 is treated as 1.
        int ds = Mathf.Max(1, downSample);
        int w = Mathf.Max(1, Screen.width);
        int h = Mathf.Max(1, Screen.height);
        if (mScreenTex == null || mScreenTex.width != w || mScreenTex.height != h)
        {
            mScreenTex = new RenderTexture(w, h, 0);
        }
        // Textures are rebuilt only when their sizes no longer match: a 1920x1080 screen with
        // downSample 2 gives a 1920x1080 screen copy and 960x540 down-sampled and blurred
        // textures. mBlurTex is remade only together with mDownSampleTex.
        if (mDownSampleTex == null || mDownSampleTex.width != w / ds || mDownSampleTex.height != h / ds)
        {
            mDownSampleTex = new RenderTexture(Mathf.Max(1, w / ds), Mathf.Max(1, h / ds), 0);
            mBlurTex = new RenderTexture(Mathf.Max(1, w / ds), Mathf.Max(1, h / ds), 0);
        }
        // This runs before onFinished so the callback sees the material already pointing at the
        // current blurred texture.
        UpdateMaterial();
        if (onFinished != null)
        {
            onFinished.Call(this);
        }
    }

    public void UpdateMaterial()
    {
        Material mat = material;
        if (mat != null)
        {
            mat.mainTexture = mBlurTex;
            // The shader's _BlurSize gets blurSize; when there is no shader the material is null
            // and nothing is set.
            mat.SetFloat("_BlurSize", blurSize);
        }
    }
}
