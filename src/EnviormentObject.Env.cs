/*
 * Holds a scene's settings and everything that blends, checks and applies them. Each Check*Enable
 * method combines a local switch with the matching global switch on the EnviormentManager found on
 * Global.gameApp; a missing manager counts as on. SwitchEnv records where each blended field
 * starts, and StepEnv moves those fields toward the target every frame through StepSwitch. StepEnv
 * also runs the flash timer and its fade. Any change raises Dirty, so that ApplyEnv later pushes
 * the values to shader globals and to the post-process material. Refresh builds both materials and
 * then applies everything at once.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Own class, from EnviormentObjectWrap and the callers (EnviormentManager, EnviormentTrigger,
// EnviormentChange, PointLightTrigger, PostProcess, RadialBlur): a scene's lighting, fog, shadow
// and post-process settings. UpdateEnv (EnviormentObject.cs)
// advances a running switch and the flash each frame and, when dirty, sends the settings to the
// shader globals; the post-process values go to the material PostProcess renders with.
public partial class EnviormentObject
{
    /// <summary>
    /// LightDir need not be unit length, because GetDirection normalizes it before it reaches
    /// _SunDir; for example, (0,-1,1) becomes about (0,-0.707,0.707).
    /// </summary>
    public Vector3 LightDir = new Vector3(0, -1, 1);

    /// <summary>
    /// Each colour is paired with an intensity, and Scaled packs the pair; Color.gray
    /// (0.5,0.5,0.5,1) at intensity 2 becomes (1,1,1,1).
    /// </summary>
    public Color charactorAmbientLight = Color.gray;
    public float charactorAmbientLightIntensity = 1;
    public Color charactorDiffuseLight = Color.gray;
    public float charactorDiffuseLightIntensity = 1;
    public Color generalObjectAmbientLight = Color.gray;
    public float generalObjectAmbientLightIntensity = 1;
    public Color generalObjectDiffuseLight = Color.gray;
    public float generalObjectDiffuseLightIntensity = 1;

    /// <summary>
    /// These fields are written by SetPointLight and SetPointLightNull. While the point light is
    /// off, ApplyEnv sends only a zero colour, so the range and position globals keep their last
    /// values.
    /// </summary>
    public bool pointLightEnabled = false;
    public Color pointDiffuseLight0 = Color.gray;
    public float pointDiffuseLightIntensity0 = 1;
    public float pointLightRange0 = 10;
    public Vector3 pointLightPosition0 = Vector3.zero;

    public bool fogEnabled = false;
    public Color fogColor = Color.gray;
    public float fogDensity = 0;
    public float fogHeight = 0;
    public float fogFalloff = 1;
    public float fogStartDistance = 0;
    public float fogMaxOpacity = 1;

    public bool shadowEnable = false;
    public float shadowStrength = 0.5f;

    public bool bloomEnable = false;
    public float bloomThreshhlod = 0.5f;
    public float bloomIntensity = 1;
    public float bloomBlurSize = 4;
    public int bloomDownSample = 2;
    public int bloomBlurIterations = 2;

    public bool colorCorrectionEnable = false;
    public float brightness = 1;
    public float saturation = 1;
    public float contrast = 1;

    public bool maskEnable = false;
    /// <summary>
    /// The shown code never reads the name strings. The mask counts as enabled only while
    /// maskTexutre is set.
    /// </summary>
    public string maskTexutreName;
    public Texture maskTexutre;

    public string weatherEffectName;
    public GameObject weatherEffect;
    public string weatherEffectName1;
    public GameObject weatherEffect1;
    public string playerEffectName;
    public GameObject playerEffect;
    public string playerEffectName1;
    public GameObject playerEffect1;

    public bool flashEnable = false;
    public Vector3 flashLightDir = new Vector3(0, -1, 1);
    /// <summary>
    /// This is the number of seconds between automatic flashes while the flash is enabled; at 0 or
    /// less, flashes come only from TriggerFlash.
    /// </summary>
    public float flashInterval = 5;
    public Color flashDiffuseColor = Color.white;
    public Color flashAmbientColor = Color.white;

    public bool rainDropEnable = false;
    public Color rainDropColor = Color.white;
    public float rainDropDistortion = 0.05f;
    public float rainDropReliefEffect = 1;
    /// <summary>
    /// This vector goes unchanged to _RainDropParamter, which is a different property from
    /// _RainDropParameter, the one built from distortion and relief.
    /// </summary>
    public Vector4 rainDropParamter = new Vector4(0, 0, 0, 0);
    public Vector4 rainDropOffset0 = new Vector4(0, 0, 0, 0);
    public Vector4 rainDropOffset1 = new Vector4(0, 0, 0, 0);
    public string rainDropTextureName0;
    public Texture rainDropTexture0;
    public float rainDropIntensity0 = 1;
    public float rainDropSize0 = 1;
    public float rainDropInitVelocity0 = 0;
    public float rainDropAcceleration0 = 1;
    public float rainDropInterval0 = 1;
    public float rainDropFadeSpeed0 = 1;
    public string rainDropTextureName1;
    public Texture rainDropTexture1;
    public float rainDropIntensity1 = 1;
    public float rainDropSize1 = 1;
    public float rainDropInitVelocity1 = 0;
    public float rainDropAcceleration1 = 1;
    public float rainDropInterval1 = 1;
    public float rainDropFadeSpeed1 = 1;

    /// <summary>
    /// A flash lights the scene at full strength and fades out over this many seconds.
    /// </summary>
    private const float FlashFadeTime = 0.3f;

    /// <summary>
    /// The material is created on first use by currentPostProcessMaterial. ApplyEnv writes to it
    /// only after it exists.
    /// </summary>
    private Material mPostProcessMaterial = null;
    /// <summary>
    /// These fields are set only through SetRadialBlurEnable and SetRadialBlurAmount, which, unlike
    /// the other setters, do not raise Dirty.
    /// </summary>
    private bool mRadialBlurEnable = false;
    private float mRadialBlurAmount = 0;
    /// <summary>
    /// The flash strength runs from 0 to 1. It is set to 1 by TriggerFlash, falls linearly to 0
    /// over FlashFadeTime, and scales both flash colours.
    /// </summary>
    private float mFlashStrength = 0;
    /// <summary>
    /// This counts the seconds since the last flash, and only while CheckFlashEnable is true.
    /// </summary>
    private float mFlashElapse = 0;

    /// <summary>
    /// A non-null target means a switch is running. mSwitchFrom holds the starting value of each
    /// blended field only, keyed by its FieldInfo.
    /// </summary>
    private EnviormentObject mSwitchTarget = null;
    private float mSwitchTime = 0;
    private float mSwitchElapse = 0;
    private Dictionary<FieldInfo, object> mSwitchFrom = new Dictionary<FieldInfo, object>();

    /// <summary>
    /// Built on first use from the shader "PostProcess/Enviorment"; null where it is missing.
    /// </summary>
    public Material currentPostProcessMaterial
    {
        get
        {
            // If the shader is missing or unsupported, the field stays null and Shader.Find is
            // tried again on every access.
            if (mPostProcessMaterial == null)
            {
                Shader shader = Shader.Find("PostProcess/Enviorment");
                if (shader && shader.isSupported)
                {
                    mPostProcessMaterial = new Material(shader);
                    mPostProcessMaterial.hideFlags = HideFlags.HideAndDontSave;
                }
            }
            return mPostProcessMaterial;
        }
    }

    /// <summary>
    /// Returns null when there is no gameApp or it has no EnviormentManager; the Check methods then
    /// rely on the local switch alone.
    /// </summary>
    private EnviormentManager GetManager()
    {
        if (Global.gameApp)
        {
            return Global.gameApp.GetComponent<EnviormentManager>();
        }
        return null;
    }

    /// <summary>
    /// Builds the materials and applies every setting now.
    /// </summary>
    public void Refresh()
    {
        // This material is built once. It stays null, and so does AirDistortionMaterial, when the
        // shader is missing or unsupported.
        if (mAirDistortionMaterial == null)
        {
            Shader shader = Shader.Find("PostProcess/AirDistortion");
            if (shader && shader.isSupported)
            {
                mAirDistortionMaterial = new Material(shader);
                mAirDistortionMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
        }
        // The getter builds the post-process material.
        mPostProcessMaterial = currentPostProcessMaterial;
        // Dirty followed by UpdateEnv applies the settings now rather than next frame; UpdateEnv
        // also steps the switch and the flash once.
        Dirty();
        UpdateEnv();
    }

    public Vector3 GetDirection()
    {
        return LightDir.normalized;
    }

    public bool CheckFogEnable()
    {
        EnviormentManager mgr = GetManager();
        // For example, with fogEnabled true and no manager the result is true, but a manager whose
        // globalFogEnable is false makes it false.
        return fogEnabled && (!mgr || mgr.globalFogEnable);
    }

    public bool CheckShadowEnable()
    {
        EnviormentManager mgr = GetManager();
        return shadowEnable && (!mgr || mgr.globalShadowEnable);
    }

    public bool CheckBloomEnable()
    {
        EnviormentManager mgr = GetManager();
        return bloomEnable && (!mgr || mgr.globalBloomEnable);
    }

    public bool CheckColorCorrectionEnable()
    {
        EnviormentManager mgr = GetManager();
        return colorCorrectionEnable && (!mgr || mgr.globalColorCorrectionEnable);
    }

    public bool CheckMaskEnable()
    {
        EnviormentManager mgr = GetManager();
        return maskEnable && maskTexutre && (!mgr || mgr.globalMaskEnable);
    }

    public bool CheckFlashEnable()
    {
        EnviormentManager mgr = GetManager();
        return flashEnable && (!mgr || mgr.globalFlashEnable);
    }

    public bool CheckRainDropEnable()
    {
        EnviormentManager mgr = GetManager();
        // At least one of the two rain textures must be set.
        return rainDropEnable && (rainDropTexture0 || rainDropTexture1) && (!mgr || mgr.globalRainDropEnable);
    }

    /// <summary>
    /// True when effects and post-processing are on globally and at least one full-screen effect
    /// of this environment is on.
    /// </summary>
    public bool CheckPostProcessAvailable()
    {
        EnviormentManager mgr = GetManager();
        // This check is skipped when there is no manager. Radial blur has no global switch of its
        // own, so it depends only on these two.
        if (mgr && (!mgr.globalEffectEnable || !mgr.globalPostProcessEnable))
        {
            return false;
        }
        return CheckBloomEnable() || CheckColorCorrectionEnable() || CheckMaskEnable()
            || CheckRainDropEnable() || CheckFlashEnable() || mRadialBlurEnable;
    }

    /// <summary>
    /// Writes the post-process values to mat; the w of each vector is 1 when its effect is on.
    /// </summary>
    public void RefreshMaterialParamater(Material mat)
    {
        if (mat == null)
        {
            return;
        }
        mat.SetVector("_ColorCorrectionParameter", new Vector4(brightness, saturation, contrast, CheckColorCorrectionEnable() ? 1 : 0));
        mat.SetTexture("_MaskTex", maskTexutre);
        mat.SetVector("_MaskParameter", new Vector4(0, 0, 0, CheckMaskEnable() ? 1 : 0));
        // The x and y components are always 0.5; z carries the current blur amount.
        mat.SetVector("_RadialBlurParameter", new Vector4(0.5f, 0.5f, mRadialBlurAmount, mRadialBlurEnable ? 1 : 0));
        // The x component is the current fade strength, so the shader sees the flash dimming even
        // between Dirty-driven updates of other values.
        mat.SetVector("_FlashParameter", new Vector4(mFlashStrength, 0, 0, CheckFlashEnable() ? 1 : 0));

        bool rainDrop = CheckRainDropEnable();
        mat.SetTexture("_RainDropTex0", rainDropTexture0);
        mat.SetTexture("_RainDropTex1", rainDropTexture1);
        mat.SetColor("_RainDropColor", rainDropColor);
        mat.SetVector("_RainDropParameter", new Vector4(rainDropDistortion, rainDropReliefEffect, 0, rainDrop ? 1 : 0));
        mat.SetVector("_RainDropParamter", rainDropParamter);
        mat.SetVector("_RainDropOffset0", rainDropOffset0);
        mat.SetVector("_RainDropOffset1", rainDropOffset1);
    }

    public void CopyDirectionLightDirToFlashLightDir()
    {
        // The direction is copied without normalizing; ApplyEnv normalizes it when sending
        // _FlashLightDir.
        flashLightDir = LightDir;
        Dirty();
    }

    public void TriggerFlash()
    {
        mFlashStrength = 1;
        // Resetting the elapsed time makes the automatic timer count the next interval from this
        // flash.
        mFlashElapse = 0;
        Dirty();
    }

    /// <summary>
    /// Blends this environment's settings to target's over time seconds (at once for 0 or less).
    /// Numbers, colours and vectors move linearly; switches, names and objects take target's
    /// values at the start. target itself is not changed.
    /// </summary>
    public void SwitchEnv(EnviormentObject target, float time)
    {
        // A null or self target returns early and leaves any running switch untouched.
        if (target == null || target == this)
        {
            return;
        }
        // Clearing drops an unfinished switch; the partly blended values it left become the new
        // starting point.
        mSwitchFrom.Clear();
        foreach (FieldInfo field in BlendFields())
        {
            object to = field.GetValue(target);
            // Fields of type float, Color, Vector3 and Vector4 are blended. Every other type, such
            // as bool, int, string, Texture or GameObject, takes the target's value here at once.
            if (IsBlended(field.FieldType))
            {
                mSwitchFrom[field] = field.GetValue(this);
            }
            else
            {
                field.SetValue(this, to);
            }
        }
        mSwitchTarget = target;
        mSwitchTime = time;
        mSwitchElapse = 0;
        // With no duration, StepSwitch(1) lands on the target and ends the switch before this
        // method returns.
        if (time <= 0)
        {
            StepSwitch(1);
        }
        Dirty();
    }

    public void SetRadialBlurEnable(bool enable)
    {
        mRadialBlurEnable = enable;
    }

    public void SetRadialBlurAmount(float amount)
    {
        mRadialBlurAmount = amount;
    }

    public void SetPointLight(Color color, float intensity, float range, Vector3 position)
    {
        pointLightEnabled = true;
        pointDiffuseLight0 = color;
        pointDiffuseLightIntensity0 = intensity;
        pointLightRange0 = range;
        pointLightPosition0 = position;
        Dirty();
    }

    public void SetPointLightNull()
    {
        pointLightEnabled = false;
        Dirty();
    }

    /// <summary>
    /// The cache holds the public instance fields declared on EnviormentObject itself, which leaves
    /// out MonoBehaviour's fields and private state such as mDirty. It is built once and shared by
    /// every instance.
    /// </summary>
    static List<FieldInfo> sBlendFields;

    static List<FieldInfo> BlendFields()
    {
        if (sBlendFields == null)
        {
            sBlendFields = new List<FieldInfo>();
            foreach (FieldInfo field in typeof(EnviormentObject).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.DeclaringType == typeof(EnviormentObject))
                {
                    sBlendFields.Add(field);
                }
            }
        }
        return sBlendFields;
    }

    static bool IsBlended(System.Type type)
    {
        return type == typeof(float) || type == typeof(Color) || type == typeof(Vector3) || type == typeof(Vector4);
    }

    void StepSwitch(float t)
    {
        foreach (KeyValuePair<FieldInfo, object> pair in mSwitchFrom)
        {
            FieldInfo field = pair.Key;
            object from = pair.Value;
            // The target is read on every step, so edits made to it during a switch are followed.
            object to = field.GetValue(mSwitchTarget);
            if (field.FieldType == typeof(float))
            {
                // For example, from 0 to 10 at t 0.25 gives 2.5.
                field.SetValue(this, Mathf.Lerp((float)from, (float)to, t));
            }
            else if (field.FieldType == typeof(Color))
            {
                field.SetValue(this, Color.Lerp((Color)from, (Color)to, t));
            }
            else if (field.FieldType == typeof(Vector3))
            {
                field.SetValue(this, Vector3.Lerp((Vector3)from, (Vector3)to, t));
            }
            else
            {
                field.SetValue(this, Vector4.Lerp((Vector4)from, (Vector4)to, t));
            }
        }
        // The switch is finished at 1. Later frames stop stepping it and stop raising Dirty for
        // it.
        if (t >= 1)
        {
            mSwitchTarget = null;
            mSwitchFrom.Clear();
        }
    }

    /// <summary>
    /// Called by UpdateEnv every frame: moves a running switch and the flash on, raising Dirty
    /// while they change something.
    /// </summary>
    void StepEnv()
    {
        if (mSwitchTarget != null)
        {
            mSwitchElapse += Time.deltaTime;
            // For example, with mSwitchTime 2 and 0.5 s elapsed, t is 0.25. Clamp01 caps t at 1 so
            // that the last step lands exactly on the target.
            StepSwitch(mSwitchTime > 0 ? Mathf.Clamp01(mSwitchElapse / mSwitchTime) : 1);
            Dirty();
        }

        if (CheckFlashEnable())
        {
            mFlashElapse += Time.deltaTime;
            // For example, with an interval of 5, the frame where the elapsed time reaches 5
            // triggers a flash and restarts the count.
            if (flashInterval > 0 && mFlashElapse >= flashInterval)
            {
                TriggerFlash();
            }
        }
        if (mFlashStrength > 0)
        {
            // With FlashFadeTime 0.3 at about 60 fps, each frame removes about 0.056, so the flash
            // is gone after about 18 frames.
            mFlashStrength = Mathf.Max(0, mFlashStrength - Time.deltaTime / FlashFadeTime);
            // Dirty is also raised on the frame the strength reaches 0, so that the zero value
            // gets applied.
            Dirty();
        }
    }

    static Vector4 Scaled(Color c, float intensity)
    {
        // Intensity scales RGB only; alpha is kept, as Enviorment does.
        return new Vector4(c.r * intensity, c.g * intensity, c.b * intensity, c.a);
    }

    /// <summary>
    /// Sends the settings to the shader globals (UpdateEnv, when dirty).
    /// </summary>
    void ApplyEnv()
    {
        // The Vector3 becomes a Vector4 with w 0.
        Shader.SetGlobalVector("_SunDir", GetDirection());
        Shader.SetGlobalVector("_CharactorAmbientLight", Scaled(charactorAmbientLight, charactorAmbientLightIntensity));
        Shader.SetGlobalVector("_CharactorDiffuseLight", Scaled(charactorDiffuseLight, charactorDiffuseLightIntensity));
        Shader.SetGlobalVector("_GeneralObjectAmbientLight", Scaled(generalObjectAmbientLight, generalObjectAmbientLightIntensity));
        Shader.SetGlobalVector("_GeneralObjectDiffuseLight", Scaled(generalObjectDiffuseLight, generalObjectDiffuseLightIntensity));

        if (pointLightEnabled)
        {
            Shader.SetGlobalVector("_PointLightColor0", Scaled(pointDiffuseLight0, pointDiffuseLightIntensity0));
            Shader.SetGlobalFloat("_PointLightRange0", pointLightRange0);
            Shader.SetGlobalVector("_PointLightPosition0", pointLightPosition0);
        }
        else
        {
            Shader.SetGlobalVector("_PointLightColor0", Vector4.zero);
        }

        // Same packing as Enviorment: zero density with w 1 turns the fog off.
        Vector4 fog = new Vector4(0, 0, 0, 1);
        if (CheckFogEnable())
        {
            // For example, density 0.1, falloff 1 and height 2 give 0.1 × 2² = 0.4; a
            // fogMaxOpacity of 1 puts 0 in w.
            fog.x = fogDensity * Mathf.Pow(2, fogFalloff * fogHeight);
            fog.y = fogFalloff;
            fog.z = fogStartDistance;
            fog.w = 1.0f - fogMaxOpacity;
        }
        Shader.SetGlobalVector("_FogParameter", fog);
        // The colour is sent even while fog is off; the zero density in the packed vector is what
        // disables it.
        Shader.SetGlobalVector("_FogColor", fogColor);

        // A strength of 0 stands for shadows disabled.
        Shader.SetGlobalFloat("_ShadowStrength", CheckShadowEnable() ? shadowStrength : 0);

        Shader.SetGlobalVector("_FlashLightDir", flashLightDir.normalized);
        // At strength 0 the RGB of both flash colours is zero, while their alpha is kept.
        Shader.SetGlobalVector("_FlashDiffuseLight", Scaled(flashDiffuseColor, mFlashStrength));
        Shader.SetGlobalVector("_FlashAmbientLight", Scaled(flashAmbientColor, mFlashStrength));

        if (mPostProcessMaterial != null)
        {
            RefreshMaterialParamater(mPostProcessMaterial);
        }
    }
}
