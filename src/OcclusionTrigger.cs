/*
 * Makes the meshes under this object's parent dissolve while the main player stands inside this
 * trigger. For each parent MeshRenderer whose shader has a counterpart with an Occlusion suffix,
 * it keeps the original material and, in play mode, builds a copy on that shader. Entering swaps
 * the copies in. Update then ramps factor.w up over switchTime seconds, or down after exit, and
 * passes it to the shader as _DissloveFactor. Once w falls back near zero, the originals are
 * restored.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class OcclusionTrigger : MonoBehaviour {

	public Texture texture;

	bool entered = false;
	bool exited = false;

	[HideInInspector]
	private Material originMat;

	public Dictionary<MeshRenderer,Material> originRenderMaterialMap = new Dictionary<MeshRenderer, Material>();

	public Dictionary<MeshRenderer,Shader> occlusionRenderShaderMap = new Dictionary<MeshRenderer, Shader>();

	private Dictionary<MeshRenderer,Material> occlusionRenderMaterialMap = new Dictionary<MeshRenderer, Material>();

	public Color color = Color.green;

	public float textureTileX = 2;

	public float textureTileY = 2;

	public float thickness = 0.1f;

	public float switchTime = 1f;

	/// <summary>
	/// Awake replaces this with the index of the layer named MainPlayer.
	/// </summary>
	private int mainPlayerLayer = 17;

	[HideInInspector]
	private Vector4 factor = new Vector4(2,2,0.1f,0);

	void Awake()
	{
		mainPlayerLayer = LayerMask.NameToLayer("MainPlayer");
		Init();
	}

	[ContextMenu("Refresh")]
	public void Refresh()
	{
		Init();
	}

	/// <summary>
	/// All three maps are cleared first, so Add cannot meet a key left from an earlier call.
	/// Renderers whose shader has no Occlusion variant stay out of every map.
	/// </summary>
	void GetAllRender()
	{
		originRenderMaterialMap.Clear();
		occlusionRenderShaderMap.Clear();
		occlusionRenderMaterialMap.Clear();

		if (transform.parent)
		{
			MeshRenderer[] renders = transform.parent.GetComponentsInChildren<MeshRenderer>();
			for(int i =0; i<renders.Length; i++)
			{
				if (renders[i].sharedMaterial && renders[i].sharedMaterial.shader)						
				{
					Shader runtimeShader = Shader.Find(renders[i].sharedMaterial.shader.name + "Occlusion");
					if (runtimeShader && runtimeShader.isSupported)
					{						
						occlusionRenderShaderMap.Add(renders[i],runtimeShader);						
						originRenderMaterialMap.Add(renders[i],renders[i].sharedMaterial);
					}				
				}
			}

		}
	}
	void Init()
	{
		GetAllRender();

		// Materials are only created in play mode, so in the editor the occlusion map stays empty
		// and the triggers swap nothing.
		if (Application.isPlaying)
		{
			foreach(KeyValuePair<MeshRenderer,Shader> pair in occlusionRenderShaderMap)
			{
				Material mat = new Material(pair.Value);
				mat.CopyPropertiesFromMaterial(originRenderMaterialMap[pair.Key]);

				mat.SetTexture("_DissloveTex", texture);

				mat.SetColor("_DissloveColor", color);	
				occlusionRenderMaterialMap.Add(pair.Key,mat);
			}
		}		
	}
		

	void OnTriggerEnter(Collider collider)
	{
		if( collider.transform.gameObject.layer==mainPlayerLayer)
		{			
			foreach(KeyValuePair<MeshRenderer,Material> pair in occlusionRenderMaterialMap)
			{
				pair.Key.sharedMaterial = pair.Value;
			}

			entered = true;
			exited = false;

			// Lifts w just above the idle threshold so that the next Update ramps instead of
			// returning early.
			if (factor.w < 0.001f)
			{
				factor.w = 0.003f;
			}
		}		
	}

	void OnTriggerExit(Collider collider)
	{
		if( collider.transform.gameObject.layer==mainPlayerLayer)
		{		
			entered = false;
			exited = true;
		}
	}

	void Update()
	{
		// At idle, a pending exit restores each renderer's original shared material once.
		if (factor.w < 0.001f)
		{
			if (exited)
			{
				foreach(KeyValuePair<MeshRenderer,Material> pair in originRenderMaterialMap)
				{
					pair.Key.sharedMaterial = pair.Value;
				}	
				exited = false;
			}		
			return;
		}

		factor.x = textureTileX;
		factor.y = textureTileY;
		factor.z = thickness;
		if (entered)
		{
			// With switchTime 1 the ramp takes one second: at 60 frames per second, w grows by
			// about 0.0167 each frame.
			factor.w += Time.deltaTime/switchTime;
			factor.w = Mathf.Clamp01(factor.w);

			foreach(KeyValuePair<MeshRenderer,Material> pair in occlusionRenderMaterialMap)
			{
				// Properties are copied from the original every frame so that edits to it reach
				// the copy; the dissolve settings are then applied on top.
				pair.Value.CopyPropertiesFromMaterial(originRenderMaterialMap[pair.Key]);
				pair.Value.SetTexture("_DissloveTex",texture);					
				pair.Value.SetColor("_DissloveColor", color);	
				pair.Value.SetVector("_DissloveFactor", factor);
			}
		}	

		if (exited)
		{
			factor.w -= Time.deltaTime/switchTime;
			factor.w = Mathf.Clamp01(factor.w);

			foreach(KeyValuePair<MeshRenderer,Material> pair in occlusionRenderMaterialMap)
			{
				pair.Value.SetVector("_DissloveFactor", factor);
			}
		}		
	}

	void OnDestroy()
	{
		foreach(KeyValuePair<MeshRenderer,Material> pair in occlusionRenderMaterialMap)
		{
			Destroy(pair.Value);
		}	
	}
}
