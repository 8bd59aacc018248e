/*
 * Steps a particle material through a sequence before each render by writing playback progress,
 * time divided by start lifetime, into _Factor.w. A missing _Factor destroys the GameObject.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParticleUVSequence : MonoBehaviour
{
	private Material mCloneMaterial;

	void OnWillRenderObject()
	{
		ParticleSystem ps = GetComponent<ParticleSystem>();
		if (ps && ps.isPlaying && ps.renderer && ps.renderer.sharedMaterial)
		{
			// Clones the shared material once and assigns the clone, so edits stay off the
			// original asset.
			if (mCloneMaterial == null)
			{
				mCloneMaterial = new Material(ps.renderer.sharedMaterial);
				mCloneMaterial.CopyPropertiesFromMaterial(ps.renderer.sharedMaterial);
				ps.renderer.sharedMaterial = mCloneMaterial;
			}
			
			if (ps.renderer.sharedMaterial.HasProperty("_Factor"))
			{				
				Vector4 factor = ps.renderer.sharedMaterial.GetVector("_Factor");
				factor.w = ps.time/ps.startLifetime;
				// Held below 1: time 1.5 with lifetime 2 gives 0.75, while time 2.5 would give
				// 1.25 and is capped at 0.99.
				if (factor.w > 0.99f)
				{
					factor.w = 0.99f;
				}
				ps.renderer.sharedMaterial.SetVector("_Factor",factor);			
			}
			else
			{
				string error = string.Format("Shader参数中没有_Factor参数 可能是GameObjectName = {0}", this.gameObject.name);
				Debuger.LogWarning (error);				
				Destroy (this.gameObject);
				return;
			}
		}
		
	}	
	
	void OnDestroy()
	{
		if (mCloneMaterial)
		{
			Destroy(mCloneMaterial);
			mCloneMaterial = null;
		}
	}
}
