/*
 * Pushes environment settings to global shader properties: the camera and sun forward directions,
 * a packed fog parameter vector, three light colours scaled by their intensities, and a fog
 * colour. Each value is cached in an old field and sent only when it changes. The light and fog
 * colours are also sent at most once per 0.2 seconds of accumulated frame time. Unity's built-in
 * fog is forced off, and OnDestroy resets _FogParameter to the same value used when fog is
 * disabled.
 */
using UnityEngine;
using System;
using Pathfinding;

[ExecuteInEditMode,AddComponentMenu("Enviorment")]
public class Enviorment : MonoBehaviour
{
	public Color charactorAmbientLight = Color.gray;
	public Color charactorDiffuseLight = Color.gray;
	public Color generalObjectAmbientLight = Color.gray;
	[Range(0.0f,8.0f)]
	public float charactorAmbientLightIntensity = 1;
	[Range(0.0f,8.0f)]
	public float charactorDiffuseLightIntensity = 1;
	[Range(0.0f,8.0f)]
	public float generalObjectAmbientLightIntensity = 1;
	/// <summary>
	/// The caches start black, and the old intensities start at zero, so the default gray colours
	/// differ from them and all three are sent on the first throttled pass.
	/// </summary>
	Color oldCharactorAmbientLight = Color.black;
	Color oldCharactorDiffuseLight = Color.black;
	Color oldGeneralObjecAmbientLight = Color.black;
	float oldCharactorAmbientLightIntensity;
	float oldCharactorDiffuseLightIntensity;
	float oldGeneralObjectAmbientLightIntensity;

	public bool fogEnabled;
	public Color fogColor = Color.gray;
	[Range(-0.0f,0.05f)]
	public float fogDensity;
	[Range(-20.0f,20.0f)]
	public float fogHeight;
	[Range(0.0f,30.0f)]
	public float fogStartDistance;
	[Range(0.0f,2.0f)]
	public float fogFalloff = 1;
	[Range(0.0f,1.0f)]
	public float fogMaxOpacity = 1;
	/// <summary>
	/// Components of -1 cannot match a real colour, so _FogColor is sent on the first throttled
	/// pass.
	/// </summary>
	Color oldFogColor = new Color(-1, -1, -1, -1);
	Vector4 oldParameter;
	
	/// <summary>
	/// Accumulates Time.deltaTime between throttled passes.
	/// </summary>
	float deltaTime;

	// Use this for initialization
	void Start()
	{
	}

	void OnDestroy()
	{
		Vector4 parameter;
		// Zero density with w of 1 matches the disabled-fog vector built in Update.
		parameter = new Vector4(0, 0, 0, 1);
		
		Shader.SetGlobalVector("_FogParameter", parameter);
	}
	
	// Update is called once per frame
	void Update()
	{
		if (Global.Camera)
		{
			//camDir属性的传递
			Vector3 camDir = Global.Camera.transform.TransformDirection(Vector3.forward);
			// The direction is compared before normalizing, so the property is sent only when the
			// camera's rotation changes.
			if (oldCamDir != camDir)
			{
				oldCamDir = camDir;
				camDir.Normalize();
				Shader.SetGlobalVector("_CamDir", camDir);
			}
		}

        {
            // GetComponentsInParent also searches this object itself, so a Light here is chosen
            // before one on a parent.
            Light[] parentLights = this.GetComponentsInParent<Light>();
            Light sun = parentLights.Length > 0 ? parentLights[0] : null;
            if (sun)
            {
                //sunDir属性的传递
                Vector3 sunDir = sun.transform.TransformDirection(Vector3.forward);
                if (oldSunDir != sunDir)
                {
                    oldSunDir = sunDir;
                    sunDir.Normalize();
                    Shader.SetGlobalVector("_SunDir", sunDir);
                }
            }
        }

		//设置fog
		if (fogEnabled && Global.Camera)
		{
			Vector4 parameter= new Vector4();
			// Example: with density 0.02, falloff 1 and height 2, x = 0.02 * 2^2 = 0.08. w stores
			// 1 - fogMaxOpacity, so an opacity of 1 gives 0.
			parameter.x = fogDensity * Mathf.Pow(2, fogFalloff * fogHeight);
			parameter.y = fogFalloff;
			parameter.z = fogStartDistance;
			parameter.w = 1.0f - fogMaxOpacity;

			if (parameter!=oldParameter)
			{
				Shader.SetGlobalVector("_FogParameter", parameter);
				oldParameter = parameter;
			}
		}
		else    //屏蔽fog
		{
			// This branch is also taken when no camera exists, even if fogEnabled is set.
			Vector4 parameter = new Vector4(0, 0, 0, 1);
			if (parameter != oldParameter)
			{
				Shader.SetGlobalVector("_FogParameter", parameter);
				oldParameter = parameter;
			}
		}

		//设置fog
		if (RenderSettings.fog)
		{
			// Forced off every frame, so built-in fog cannot run alongside the custom fog.
			RenderSettings.fog = false;
		}

		deltaTime += Time.deltaTime;
		// Frames before 0.2 seconds have accumulated return here and keep their accumulated time.
		if (deltaTime < 0.2)
		{
			return;
		}

		//设置Light(传递平行光与点光源的值)
		if (charactorAmbientLight != oldCharactorAmbientLight || charactorAmbientLightIntensity != oldCharactorAmbientLightIntensity)
		{
			// Example: gray (0.5, 0.5, 0.5, 1) at intensity 2 gives (1, 1, 1, 1), and alpha is
			// never scaled.
			Vector4 rgb = new Vector4(charactorAmbientLight.r*charactorAmbientLightIntensity, charactorAmbientLight.g*charactorAmbientLightIntensity, charactorAmbientLight.b*charactorAmbientLightIntensity,charactorAmbientLight.a);

			Shader.SetGlobalVector("_CharactorAmbientLight", rgb);
			oldCharactorAmbientLight = charactorAmbientLight;
			oldCharactorAmbientLightIntensity = charactorAmbientLightIntensity;
		}
		if (charactorDiffuseLight != oldCharactorDiffuseLight || charactorDiffuseLightIntensity != oldCharactorDiffuseLightIntensity)
		{
			Vector4 rgb = new Vector4(charactorDiffuseLight.r*charactorDiffuseLightIntensity, charactorDiffuseLight.g*charactorDiffuseLightIntensity, charactorDiffuseLight.b*charactorDiffuseLightIntensity,charactorDiffuseLight.a);

			Shader.SetGlobalVector("_CharactorDiffuseLight", rgb);
			oldCharactorDiffuseLight = charactorDiffuseLight;
			oldCharactorDiffuseLightIntensity = charactorDiffuseLightIntensity;
		}
		if (generalObjectAmbientLight != oldGeneralObjecAmbientLight || generalObjectAmbientLightIntensity != oldGeneralObjectAmbientLightIntensity)
		{
			Vector4 rgb = new Vector4(generalObjectAmbientLight.r*generalObjectAmbientLightIntensity, generalObjectAmbientLight.g*generalObjectAmbientLightIntensity, generalObjectAmbientLight.b*generalObjectAmbientLightIntensity,generalObjectAmbientLight.a);

			Shader.SetGlobalVector("_GeneralObjectAmbientLight", rgb);
			oldGeneralObjecAmbientLight = generalObjectAmbientLight;
			oldGeneralObjectAmbientLightIntensity = generalObjectAmbientLightIntensity;
		}

		//设置简化版雾效的参数
		if (fogColor!=oldFogColor)
		{
			oldFogColor = fogColor;
			Shader.SetGlobalVector("_FogColor",fogColor);
		}

		// Any time beyond 0.2 seconds is discarded rather than carried into the next interval.
		deltaTime = 0;
	}


	//camDir属性
	Vector3 oldCamDir;

	/// <summary>
	/// Like oldCamDir, this starts as the zero vector, so the first sun direction found is always
	/// sent.
	/// </summary>
	Vector3 oldSunDir;

}
