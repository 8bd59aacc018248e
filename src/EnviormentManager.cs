/*
 * Keeps the active EnviormentObject in step with quality settings, global effect toggles,
 * air-distortion parameters and UI character lighting. Public setters, SetQualityLevel and
 * SetDirty raise the mChanged flag. On the next Update with currentEnv set, the manager refreshes
 * the air-distortion material, writes the UI light shader globals, and calls currentEnv.Dirty
 * before UpdateEnv; otherwise it only calls UpdateEnv. Start must run first: it sizes the
 * distortion texture to a quarter of the screen, derives the shader vectors, binds the child
 * camera and applies HIGH quality, which builds the scene render texture.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Enviorment")]
public class EnviormentManager : MonoBehaviour
{
    /// <summary>
    /// While this is null, Update returns at once, so a pending mChanged waits until an environment
    /// is assigned.
    /// </summary>
    public EnviormentObject currentEnv = null;

    [HideInInspector]
    [SerializeField]
    private float mAirDistortionSpeed = 0;

    [HideInInspector]
    [SerializeField]
    private Texture mAirDistortionNoiseTex = null;

    /// <summary>
    /// Created lazily by the airDistortionTexture getter, and only in play mode.
    /// </summary>
    private RenderTexture mAirDistortionTexture = null;

    private Camera mAirDistortionCam;

    private AirDistortionPostProcess mAirDistortionPostProcess;

    public RenderTexture mSceneTexture = null;

    /// <summary>
    /// Stays false until Start reads SystemInfo.supportsRenderTextures; RefreshRenderBuffer builds
    /// mSceneTexture only when it is true.
    /// </summary>
    private bool mRenderTexEnable = false;

    public bool mHighResolutionEnable = false;

    private bool mGlobalEffectEnable = true;

    private bool mGlobalPostProcessEnable = true;

    private bool mGlobalShadowEnable = true;

    private bool mGlobalFogEnable = true;

    private bool mGlobalColorCorrectionEnable = true;

    private bool mGlobalMaskEnable = true;

    private bool mGlobalBloomEnable = true;

    private bool mGlobalFlashEnable = true;

    private bool mGlobalRainDropEnable = true;

    private bool mGlobalAirDistortionEnable = true;

    [HideInInspector]
    [SerializeField]
    private float mAirDistortionDensity = 8.61f;

    [HideInInspector]
    [SerializeField]
    private float mAirDistortionTileX = 0.5f;

    [SerializeField]
    [HideInInspector]
    private float mAirDistortionTileY = 0.5f;

    public enum QualityLevel
    {
        NONE = 0,
        LOW = 1,
        MEDIUM = 2,
        HIGH = 3
    };

    /// <summary>
    /// Starts at NONE so the SetQualityLevel(HIGH) call in Start is not skipped by that method's
    /// same-level early return.
    /// </summary>
    private QualityLevel mQualityLevel = QualityLevel.NONE;
    
    /// <summary>
    /// The 512x256 defaults hold only until Start replaces them with a quarter of the screen size.
    /// </summary>
    private int mAirDistortionTexWidth = 512;
    
    private int mAirDistortionTexHeight = 256;
    
    /// <summary>
    /// Holds x = density / texture width and y = density / texture height. The z and w components
    /// are not written in this class.
    /// </summary>
    [HideInInspector]
    public Vector4 airDistortionParamter = new Vector4(0.05f, 0.05f, 0, 0);
    
    /// <summary>
    /// Holds x = tile X, y = tile Y and z = scroll speed, fed to the air-distortion material.
    /// </summary>
    [HideInInspector]
    public Vector4 airDistortionUVParamter = new Vector4(1, 1, 0, 0);

    /// <summary>
    /// RefreshRenderBuffer compares Screen.width against these: above 1700 picks a width of 1280,
    /// above 1200 picks 1024, and anything else picks 800.
    /// </summary>
    public int mHighResolutionThreshold = 1700;
    public int mMidResolutionThreshold = 1200;
    public int mLowResolutionThreshold = 800;

    public int mHighResolutionFloor = 1280;
    public int mMidResolutionFloor = 1024;
    public int mLowResolutionFloor = 800;

    /// <summary>
    /// Dirty flag that makes the next Update push all parameters; it is cleared only after
    /// currentEnv has been refreshed.
    /// </summary>
    private bool mChanged = false;

    public bool globalEffectEnable { get { return mGlobalEffectEnable; } set { mGlobalEffectEnable = value; mChanged = true; } }

    public bool globalPostProcessEnable { get { return mGlobalPostProcessEnable; } set { mGlobalPostProcessEnable = value; mChanged = true; } } 

    public bool globalShadowEnable { get { return mGlobalShadowEnable; } set { mGlobalShadowEnable = value; mChanged = true; } } 

    public bool globalFogEnable { get { return mGlobalFogEnable; } set { mGlobalFogEnable = value; mChanged = true; } } 

    public bool globalColorCorrectionEnable { get { return mGlobalColorCorrectionEnable; } set { mGlobalColorCorrectionEnable = value; mChanged = true; } } 

    public bool globalMaskEnable { get { return mGlobalMaskEnable; } set { mGlobalMaskEnable = value; mChanged = true; } } 

    public bool globalBloomEnable { get { return mGlobalBloomEnable; } set { mGlobalBloomEnable = value; mChanged = true; } } 

    public bool globalFlashEnable { get { return mGlobalFlashEnable; } set { mGlobalFlashEnable = value; mChanged = true; } } 

    public bool globalRainDropEnable { get { return mGlobalRainDropEnable; } set { mGlobalRainDropEnable = value; mChanged = true; } } 

    public bool globalAirDistortionEnable { get { return mGlobalAirDistortionEnable; } set { mGlobalAirDistortionEnable = value; mChanged = true; } }

    public float airDistortionDensity
    {
        get { return mAirDistortionDensity; }
        set
        {
            mAirDistortionDensity = value; mChanged = true;
            // For example, after Start on a 1920x1080 screen the texture is 480x270, so a density
            // of 8.61 gives x ≈ 0.0179 and y ≈ 0.0319.
            airDistortionParamter.x = mAirDistortionDensity / (float)mAirDistortionTexWidth;
            airDistortionParamter.y = mAirDistortionDensity / (float)mAirDistortionTexHeight;
        }
    }

    public float airDistortionTileX
    {
        get { return mAirDistortionTileX; }
        set
        {
            mAirDistortionTileX = value; mChanged = true;
            airDistortionUVParamter.x = mAirDistortionTileX;
        }
    }
    
    public float airDistortionTileY
    {
        get { return mAirDistortionTileY; }
        set
        {
            mAirDistortionTileY = value; mChanged = true;
            airDistortionUVParamter.y = mAirDistortionTileY;
        }
    }

    public float airDistortionSpeed
    {
        get { return mAirDistortionSpeed; }
        set
        {
            mAirDistortionSpeed = value; mChanged = true;
            airDistortionUVParamter.z = mAirDistortionSpeed;
        }
    }

    public Texture airDistortionNoiseTex { get { return mAirDistortionNoiseTex; } set { mAirDistortionNoiseTex = value; mChanged = true; } }

    public RenderTexture airDistortionTexture
    {
        get
        {
            // In edit mode this stays null. Creating the texture sets mChanged so the material
            // receives it on the next Update.
            if (mAirDistortionTexture == null && Application.isPlaying)
            {
                mAirDistortionTexture = new RenderTexture(mAirDistortionTexWidth, mAirDistortionTexHeight, 7);

                if (mAirDistortionTexture)
                {
                    mAirDistortionTexture.filterMode = FilterMode.Bilinear;
                }
                mChanged = true;
            }
            return mAirDistortionTexture;
        }
    }

    public RenderTexture sceneTexture { get { return mSceneTexture; } }

    public Color UICharactorAmbientLight { get { return mUICharactorAmbientLight; } set { mUICharactorAmbientLight = value; mChanged = true; } }

    public float UICharactorAmbientLightIntensity { get { return mUICharactorAmbientLightIntensity; } set { mUICharactorAmbientLightIntensity = value; mChanged = true; } }

    public Color UICharactorPointLight0 { get { return mUICharactorPointLight0; } set { mUICharactorPointLight0 = value; mChanged = true; } }

    public float UICharactorPointLightIntensity0 { get { return mUICharactorPointLightIntensity0; } set { mUICharactorPointLightIntensity0 = value; mChanged = true; } }

    public float UICharactorPointLightRange0 { get { return mUICharactorPointLightRange0; } set { mUICharactorPointLightRange0 = value; mChanged = true; } }

    public float UICharactorPointLightStrength0 { get { return mUICharactorPointLightStrength0; } set { mUICharactorPointLightStrength0 = value; mChanged = true; } }

    public Vector4 UICharactorPointLightPosition0 { get { return mUICharactorPointLightPosition0; } set { mUICharactorPointLightPosition0 = value; mChanged = true; } }

    [HideInInspector]
    [SerializeField]
    private Color mUICharactorAmbientLight = Color.white;

    [SerializeField]
    [HideInInspector]
    private float mUICharactorAmbientLightIntensity = 1.0f;

    [HideInInspector]
    [SerializeField]
    private Color mUICharactorPointLight0 = Color.white;

    [HideInInspector]
    [SerializeField]
    private float mUICharactorPointLightIntensity0 = 1.0f;
    
    [SerializeField]
    [HideInInspector]
    private float mUICharactorPointLightRange0 = 1.0f;

    [HideInInspector]
    [SerializeField]
    private float mUICharactorPointLightStrength0 = 1.0f;

    [SerializeField]
    [HideInInspector]
    private Vector4 mUICharactorPointLightPosition0 = new Vector4(0, 100, 0, 0);

    private void Start()
    {
        transform.position = Vector3.zero;
        transform.eulerAngles = Vector3.zero;

        // This must come before createAirDistortionCam, because the texture getter sizes the
        // texture from these fields. A 1920x1080 screen gives a 480x270 texture.
        mAirDistortionTexWidth = Screen.width / 4;
        mAirDistortionTexHeight = Screen.height / 4;

        // The values are recomputed here because serialized fields are restored without going
        // through the property setters.
        airDistortionParamter.x = mAirDistortionDensity / (float)mAirDistortionTexWidth;
        airDistortionParamter.y = mAirDistortionDensity / (float)mAirDistortionTexHeight;

        airDistortionUVParamter.x = mAirDistortionTileX;
        airDistortionUVParamter.y = mAirDistortionTileY;
        airDistortionUVParamter.z = mAirDistortionSpeed;

        createAirDistortionCam();

        // This must be set before SetQualityLevel, whose RefreshRenderBuffer call reads it.
        mRenderTexEnable = SystemInfo.supportsRenderTextures;

        SetQualityLevel(QualityLevel.HIGH);
    }

    public void SetDirty()
    {
        mChanged = true;
    }

    public bool CheckAirDistortionEnable()
    {
        // Goes through the getter, so during play this check can create the distortion texture as
        // a side effect.
        if(mGlobalAirDistortionEnable && airDistortionTexture && airDistortionNoiseTex)
        {
            return true;
        }

        return false;
    }

    public bool CheckAirDistortionAvail()
    {
        // Reads the fields directly and never creates the texture. It also needs an environment
        // with an air-distortion material and the static AirDistortionPostProcess.enable flag.
        if (mGlobalAirDistortionEnable
            && mAirDistortionNoiseTex != null
            && mAirDistortionTexture != null
            && currentEnv
            && currentEnv.AirDistortionMaterial
            && AirDistortionPostProcess.enable)
        {
            return true;
        }
        
        return false;
    }

    public void createAirDistortionCam()
    {
        // GetComponentInChildren also searches this object itself. Assigning targetTexture through
        // the getter is where the distortion texture is first created in play mode.
        mAirDistortionCam = transform.GetComponentInChildren<Camera>();
        if (mAirDistortionCam)
        {
            mAirDistortionCam.targetTexture = airDistortionTexture;
            mAirDistortionPostProcess = mAirDistortionCam.GetComponent<AirDistortionPostProcess>();
        }
    }

    private void Update()
    {
        if (!currentEnv)
        {
            return ;
        }

        if (mChanged)
        {
            if (mAirDistortionCam && mAirDistortionPostProcess)
            {
                mAirDistortionPostProcess.RefreshMaterialParamater(this);
            }

            // Color times float scales all four channels, so white at intensity 0.5 becomes (0.5,
            // 0.5, 0.5, 0.5).
            Shader.SetGlobalColor("_UICharactorAmbientLight", mUICharactorAmbientLight * mUICharactorAmbientLightIntensity);
            Shader.SetGlobalColor("_UIPointLightColor0", mUICharactorPointLight0 * mUICharactorPointLightIntensity0);
            Shader.SetGlobalFloat("_UIPointLightRange0", mUICharactorPointLightRange0);
            Shader.SetGlobalFloat("_UIPointLightStrength0", mUICharactorPointLightStrength0);
            Shader.SetGlobalVector("_UIPointLightPosition0", mUICharactorPointLightPosition0);

            // Dirty is called before UpdateEnv so the environment reapplies its state in the same
            // frame.
            currentEnv.Dirty();
            currentEnv.UpdateEnv();
            mChanged = false;
        }
        else
        {
            currentEnv.UpdateEnv();
        }

        // Runs every frame, whether or not anything changed, so the distortion view matches the
        // main camera.
        if (Global.Camera && mGlobalAirDistortionEnable && mAirDistortionCam)
        {
            mAirDistortionCam.transform.position = Global.Camera.transform.position;
            mAirDistortionCam.transform.eulerAngles = Global.Camera.transform.eulerAngles;
            mAirDistortionCam.fieldOfView = Global.Camera.fieldOfView;
        }
    }

    /// <summary>
    /// Static, so the values are shared by every instance. They keep their previous values when
    /// RefreshRenderBuffer takes its empty branch.
    /// </summary>
    public static int mScreenWidth = 1920;

    public static int mScreenHeight = 1080;

    private void RefreshRenderBuffer()
    {
        // The old texture is released before the play-mode check, so in edit mode the scene
        // texture simply ends up null.
        if (mSceneTexture)
        {
            mSceneTexture.Release();
            mSceneTexture = null;
        }

        if (!Application.isPlaying) { return ; }

        int screenWidth = 1280;

        int screenHeight = 768;

        if (Screen.width > mHighResolutionThreshold)
        {
            screenWidth = mHighResolutionFloor;
        }
        else if (Screen.width > mMidResolutionThreshold)
        {
            screenWidth = mMidResolutionFloor;
        }
        else
        {
            screenWidth = mLowResolutionFloor;
        }

        // Multiplying before dividing keeps the screen's aspect ratio in integers: 1280 * 1080 /
        // 1920 = 720.
        screenHeight = screenWidth * Screen.height / Screen.width;

        // When the screen is smaller than the chosen size, for example a width of 700 against the
        // 800 floor, the static sizes are left as they were.
        if (Screen.width < screenWidth || Screen.height < screenHeight)
        {
        }
        else if (mQualityLevel == QualityLevel.HIGH)
        {
            if (mHighResolutionEnable && Screen.width < mHighResolutionThreshold)
            {
                mScreenWidth = Screen.width;
                mScreenHeight = Screen.height;
            }
            else
            {
                // On a 1920x1080 screen with a 1280x720 floor, this lands halfway: 1920 - 640/2 =
                // 1600 and 1080 - 360/2 = 900.
                mScreenWidth = Screen.width - (Screen.width - screenWidth) / 2;
                mScreenHeight = Screen.height - (Screen.height - screenHeight) / 2;
            }
        }
        else if (mQualityLevel == QualityLevel.MEDIUM)
        {
            if (mHighResolutionEnable && Screen.width < mHighResolutionThreshold)
            {
                mScreenWidth = Screen.width - (Screen.width - screenWidth) / 2;
                mScreenHeight = Screen.height - (Screen.height - screenHeight) / 2;
            }
            else
            {
                // Moves three quarters of the way toward the floor: 1920 - 640*3/4 = 1440 and 1080
                // - 360*3/4 = 810.
                mScreenWidth = Screen.width - (Screen.width - screenWidth) * 3 / 4;
                mScreenHeight = Screen.height - (Screen.height - screenHeight) * 3 / 4;
            }
        }
        else {
            // LOW and NONE render at the floor size itself, for example 1280x720.
            mScreenWidth = screenWidth;
            mScreenHeight = screenHeight;
        }

        // The check on mSceneTexture always passes, because it was nulled above.
        if (mRenderTexEnable && !mSceneTexture)
        {
            mSceneTexture = new RenderTexture(mScreenWidth, mScreenHeight, 2);

            if (mSceneTexture)
            {
                mSceneTexture.filterMode = FilterMode.Bilinear;
            }
        }
    }

    public int GetQualityLevel()
    {
        // Returns 0 to 3, matching the QualityLevel values.
        return (int)mQualityLevel;
    }

    public void SetQualityLevel(QualityLevel level) 
    {
        // Reapplying the same level neither touches shader keywords nor rebuilds the scene
        // texture.
        if (mQualityLevel == level)
        {
            return ;
        }

        mQualityLevel = level;
        
        // The globalShadowEnable setter also sets mChanged.
        if (level == QualityLevel.LOW)
        {
            globalShadowEnable = false;

            // Each keyword is set together with its DISABLE_ counterpart, so exactly one of each
            // pair is active.
            Shader.SetGlobalFloat("_MipmapBias", 0.0f);
            Shader.DisableKeyword("ENABLE_NORMAL_MAP");
            Shader.EnableKeyword("DISABLE_NORMAL_MAP");
            Shader.DisableKeyword("ENABLE_SPECULAR");
            Shader.EnableKeyword("DISABLE_SPECULAR");
        }
        else if (level == QualityLevel.MEDIUM)
        {
            globalShadowEnable = true;

            Shader.SetGlobalFloat("_MipmapBias", 0.0f);
            Shader.EnableKeyword("ENABLE_NORMAL_MAP");
            Shader.DisableKeyword("DISABLE_NORMAL_MAP");
            Shader.DisableKeyword("ENABLE_SPECULAR");
            Shader.EnableKeyword("DISABLE_SPECULAR");
        }
        else if (level == QualityLevel.HIGH)
        {
            globalShadowEnable = true;

            // Only HIGH uses a negative mip bias, which makes shaders sample sharper mip levels.
            Shader.SetGlobalFloat("_MipmapBias", -0.65f);
            Shader.EnableKeyword("ENABLE_NORMAL_MAP");
            Shader.DisableKeyword("DISABLE_NORMAL_MAP");
            Shader.EnableKeyword("ENABLE_SPECULAR");
            Shader.DisableKeyword("DISABLE_SPECULAR");
        }

        // The scene texture size depends on the new level, so it is rebuilt after mQualityLevel is
        // updated.
        RefreshRenderBuffer();

        mChanged = true;
    }
}
