/*
 * Scrolls a particle material before each render by writing elapsed playback time into the w
 * component of its _Factor vector, on a per-object copy of the material.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParticleUVAnimation : MonoBehaviour
{

	public float offset=0;

	private Material mCloneMaterial;

	void OnWillRenderObject()
	{
		ParticleSystem ps = GetComponent<ParticleSystem>();
		if (ps && ps.isPlaying && ps.renderer && ps.renderer.sharedMaterial)
		{
			// The clone replaces the shared material only once, so _Factor changes never reach the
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
				// With offset 0, z equal to 2 and time 5, w becomes 0.5.
				factor.w = offset + ps.time*factor.z/20;
				ps.renderer.sharedMaterial.SetVector("_Factor",factor);	
			}
			else
			{
				// Without _Factor, the whole GameObject is destroyed after the warning.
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
