/*
 * Runs a GPU water ripple simulation as an image effect. Init builds the simulation and
 * height-to-normal materials, and setInteractionWaterObject supplies the object that holds the
 * height render textures. OnRenderImage steps the simulation and renders the current height
 * through the height-to-normal material into the destination. A static switch shared by all
 * instances gates this work. While it is off, or while a material or a usable water object is
 * missing, frames are copied through unchanged.
 */
using UnityEngine;

[ExecuteInEditMode]
public class InteractionWaterSimulation : MonoBehaviour
{
	private Material waterSimulationMat = null;
	private Material waterHeightToNormalMat=null;

	private InteractionWaterObject waterObj=null;

	private bool initSpecularStrength = false;

	private int skipFrame = 0;

	private static bool mEnable = false;

	/// <summary>
	/// Setting it true restarts the six-second window that Update measures before switching it off
	/// again.
	/// </summary>
	public static bool enable 
	{
		get { return mEnable; }
		set 
		{ 
			mEnable = value;			
			if (value)
			{
				mElapseTime = 0;
			}

		}
	}

	/// <summary>
	/// Returns true only when both shaders were found and supported and both materials exist.
	/// Materials that are already built are reused on later calls.
	/// </summary>
	public bool Init()
	{
		//watersimulation shader
		if (!waterSimulationMat)
		{
			Shader GpuWaveShader = Shader.Find ("InteractionWater/Simulation");
			if (GpuWaveShader && GpuWaveShader.isSupported)
			{
				waterSimulationMat = new Material(GpuWaveShader);
				waterSimulationMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}
		//heigh to normal shader
		if (!waterHeightToNormalMat)
		{
			Shader GpuWaveNormalShader = Shader.Find ("InteractionWater/HeightToNormal");
			if (GpuWaveNormalShader && GpuWaveNormalShader.isSupported)
			{				
				waterHeightToNormalMat = new Material(GpuWaveNormalShader);
				waterHeightToNormalMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}

		if (waterSimulationMat && waterHeightToNormalMat)
		{
			return true;
		}
		return false;
	}

	public void setInteractionWaterObject(InteractionWaterObject obj)
	{
		waterObj = obj;
	}

	void OnDestroy()
	{
		if (waterSimulationMat)
		{
			Destroy (waterSimulationMat);
			waterSimulationMat = null;
		}		
		if (waterHeightToNormalMat)
		{
			Destroy (waterHeightToNormalMat);
			waterHeightToNormalMat = null;
		}

		waterObj = null;
	}

	static float mElapseTime = 0;

	void Update()
	{
		// Every active instance adds to this same static counter.
		mElapseTime += Time.deltaTime;
		if ( mElapseTime > 6 )
		{
			mEnable = false;
		}
	}

	void OnRenderImage (RenderTexture source, RenderTexture dest) 
	{
		if (!mEnable || !waterObj || !waterObj.avail || !waterSimulationMat || !waterHeightToNormalMat)
		{
			Graphics.Blit(source, dest); 
			return;
		}
			
		waterSimulationMat.SetFloat("_Damp",waterObj.waterWaveDamp);
		float internalSpeed = waterObj.internalSpeed;
		// The local copy keeps the loop bound fixed while the object's counter drops. With
		// internalSpeed 3, the loop runs for i equal to 1 and 2, which is two simulation steps,
		// and leaves the object's counter at 1.
		for (int i = 1; i < internalSpeed; ++i)
		{
			waterSimulationMat.SetTexture("_HeightPrev",waterObj.heightPrevTexture);			
			Graphics.Blit(waterObj.heightCurTexture, waterObj.heightCalTexture, waterSimulationMat);			
			waterObj.SwitchRenderTexture();

			waterObj.internalSpeed -= 1;

			// skipFrame counts simulation steps across frames, so InitWaterSpecular runs once, on
			// the fourth step.
			if (initSpecularStrength == false)
			{
				skipFrame++;
				if (skipFrame>3)
				{
					waterObj.InitWaterSpecular ();
					initSpecularStrength = true;
				}
			}
		}

		Graphics.Blit(waterObj.heightCurTexture,dest,waterHeightToNormalMat);
	}	
}
