/*
 * Plays a radial blur curve on the current environment. Over totalTime seconds, Update
 * interpolates linearly between the samples in amountData and pushes the result as the blur
 * amount. Once the time runs out, the blur is disabled. Refresh restarts the curve, and disabling
 * or destroying the component zeroes the amount and disables the blur.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RadialBlur : MonoBehaviour
{
	public float totalTime = 0;

	public float[] amountData = null;

	private float elaspeTime = 0;
	EnviormentManager envManager = null;
	void Awake()
	{
		if (Global.gameApp)
		{
			envManager = Global.gameApp.GetComponent<EnviormentManager>();
		}
	}

	[ContextMenu("Refresh")]
	void Refresh()
	{
		elaspeTime = 0;
	}

	void OnDisable()
	{
		if (envManager && envManager.currentEnv)
		{
			envManager.currentEnv.SetRadialBlurAmount(0);
			envManager.currentEnv.SetRadialBlurEnable(false);			
		}	
	}

	void Update()
	{
		// Fewer than two samples, or a near-zero duration, leaves nothing to interpolate, so the
		// blur stays off.
		if (totalTime < 0.0001 || amountData == null || amountData.Length < 2)
		{
			if (envManager && envManager.currentEnv)
			{
				envManager.currentEnv.SetRadialBlurEnable(false);
			}
			return;
		}

		elaspeTime += Time.deltaTime;
		if (elaspeTime > totalTime)
		{
			if (envManager && envManager.currentEnv)
			{
				envManager.currentEnv.SetRadialBlurEnable(false);
			}
			return;
		}

		if (envManager && envManager.currentEnv)
		{			
			// With five samples over 2 seconds, 0.75 seconds gives indexf 1.5, so the value lies
			// halfway between samples 1 and 2.
			float indexf = elaspeTime/totalTime*(amountData.Length-1);
			// At exactly totalTime indexf is the last sample; the pair stops at the last two (a 1).
			int index = Mathf.Min((int)indexf, amountData.Length - 2);
			float a = indexf - index;
			float value = amountData[index] * (1-a) + amountData[index+1] * a;

			envManager.currentEnv.SetRadialBlurEnable(true);
			envManager.currentEnv.SetRadialBlurAmount(value);			
		}
	}

	void OnDestroy()
	{
		if (envManager && envManager.currentEnv)
		{
			envManager.currentEnv.SetRadialBlurAmount(0);
			envManager.currentEnv.SetRadialBlurEnable(false);			
		}	
	}

}
