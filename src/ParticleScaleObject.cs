/*
 * Before each camera draws the particles, writes this object's camera-space position and world
 * scale to the shared material's _Position and _Scale.
 */
using UnityEngine;

[ExecuteInEditMode]
public class ParticleScaleObject : MonoBehaviour
{
	ParticleSystemRenderer renderer = null;
	void Awake()
	{
		renderer = GetComponent<ParticleSystemRenderer>();
	}

	void OnWillRenderObject()
	{
		if (renderer && renderer.sharedMaterial)
		{
			Vector4 p = Camera.current.worldToCameraMatrix.MultiplyPoint(transform.position);
			renderer.sharedMaterial.SetVector("_Position",p);
			renderer.sharedMaterial.SetVector("_Scale",transform.lossyScale);
		}
	}
}
