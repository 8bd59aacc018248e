/*
 * Applies the current environment's post-process material as an image effect, with optional bloom.
 * When the environment manager has a scene texture, it replaces the camera source. Without an
 * environment, an available post process or a supported material, the image is copied through.
 * Bloom extracts bright areas into a smaller target, blurs them in alternating passes and hands
 * the result to the final pass as _BloomTex.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("PostProcess")]
public class PostProcess : MonoBehaviour 
{
	private EnviormentObject mEnv;
	private EnviormentManager mEnvMgr;
	Vector4 mCacheParamter;
	public void setEnviormentObject(EnviormentObject env,EnviormentManager mgr)
	{
		mEnv = env;
		mEnvMgr = mgr;
	}

	void OnRenderImage (RenderTexture source, RenderTexture dest) 
	{
		if (mEnvMgr && mEnvMgr.sceneTexture)
		{
			source = mEnvMgr.sceneTexture;
		}

		if(mEnv == null || !mEnv.CheckPostProcessAvailable())
		{
			Graphics.Blit(source, dest); 
			return;
		}
		
		Material mat = mEnv.currentPostProcessMaterial;
		if (mat == null || mat.shader == null || !mat.shader.isSupported)
		{
			Graphics.Blit(source, dest); 
			return;
		}

		mEnv.RefreshMaterialParamater(mat);

		if (mEnv.CheckBloomEnable())
		{
			// Each downsample step halves both sides: a 1920 by 1080 source with bloomDownSample 2
			// gives 480 by 270.
			int rtW = source.width >> mEnv.bloomDownSample;
			int rtH = source.height >> mEnv.bloomDownSample;

			float oneOverBaseSize = 1.0f /source.width;
			float nOverBaseSize = 1.0f /source.height;

			mCacheParamter.x = mEnv.bloomThreshhlod;
			mCacheParamter.y = mEnv.bloomIntensity;
			mCacheParamter.z = mCacheParamter.w = 0;
			mat.SetVector("_BloomParameter",mCacheParamter);

			RenderTexture rt1 = RenderTexture.GetTemporary(rtW,rtH);
			source.filterMode = FilterMode.Bilinear;
			Graphics.Blit(source,rt1,mat,1);

			RenderTexture bloomBlurTempRT = rt1;
			for (int i = 0; i < mEnv.bloomBlurIterations; ++i)
			{
				bloomBlurTempRT.filterMode = FilterMode.Bilinear;
				// The offset grows by one per iteration on top of the blur size scaled to the
				// smaller target. Blur size 4 with downsample 2 gives offsets of 1, 2, 3 and so
				// on, each multiplied by one source texel.
				float iterationOffs = (mEnv.bloomBlurSize / (1<<(int)(mEnv.bloomDownSample))) + i;
				mCacheParamter.x = oneOverBaseSize * iterationOffs;
				mCacheParamter.y = nOverBaseSize * iterationOffs;
				mCacheParamter.z = mCacheParamter.w = 0;
				mat.SetVector("_BloomParameter",mCacheParamter);
				RenderTexture bloomRT = RenderTexture.GetTemporary(rtW,rtH);
				bloomRT.filterMode = FilterMode.Bilinear;
				Graphics.Blit(bloomBlurTempRT,bloomRT,mat,2);
				// Each temporary is released right after it is read, so only the latest blurred
				// target survives the loop.
				RenderTexture.ReleaseTemporary(bloomBlurTempRT);
				bloomBlurTempRT = bloomRT;

				RenderTexture bloomRT2 = RenderTexture.GetTemporary(rtW,rtH);
				bloomRT2.filterMode = FilterMode.Bilinear;
				Graphics.Blit(bloomBlurTempRT,bloomRT2,mat,3);
				RenderTexture.ReleaseTemporary(bloomBlurTempRT);
				bloomBlurTempRT = bloomRT2;
			}

			bloomBlurTempRT.filterMode = FilterMode.Bilinear;

			mat.SetTexture("_BloomTex",bloomBlurTempRT);

			Graphics.Blit(source,dest,mat,0);

			RenderTexture.ReleaseTemporary(bloomBlurTempRT);		
		}
		else
		{
			Graphics.Blit(source, dest, mat, 0); 
		}	
	}
}
