/*
 * Hands a stored point light to the current environment while the main player is inside this
 * trigger. Entry passes colour, intensity, range and position to SetPointLight, and exit calls
 * SetPointLightNull. The settings are serialized but hidden in the inspector and are reached
 * through the matching properties.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PointLightTrigger : MonoBehaviour 
{
	[HideInInspector]
	[SerializeField]
	private Color mPointDiffuseLight0 = Color.gray;

	[HideInInspector]
	[SerializeField]
	[Range(0,2)]
	private float mPointDiffuseLightIntensity0 = 1;

	[HideInInspector]
	[SerializeField]
	private float mPointLightRange0 = 10;

	[HideInInspector]
	[SerializeField]
	private Vector3 mPointLightPosition0 = new Vector3(0,0,0);

	public Color pointDiffuseLight0 
	{
		get { return mPointDiffuseLight0; }
		set { mPointDiffuseLight0 = value; }
	}
	public float pointDiffuseLightIntensity0 
	{
		get { return mPointDiffuseLightIntensity0; }
		set { mPointDiffuseLightIntensity0 = value; }
	}
	public float pointLightRange0 
	{
		get { return mPointLightRange0; }
		set { mPointLightRange0 = value; }
	}
	public Vector3 pointLightPosition0  
	{
		get { return mPointLightPosition0; }
		set { mPointLightPosition0 = value; }
	}

	void OnTriggerEnter(Collider collider)
	{
		// The manager is looked up on Global.gameApp at each event. Without a game app, a manager
		// or a current environment, nothing happens.
		EnviormentManager mgr = null;
		if (Global.gameApp)
		{
			mgr = Global.gameApp.GetComponent<EnviormentManager>();			
		}
		if (mgr && mgr.currentEnv && collider.transform.gameObject.layer ==  (int)Layers.MainPlayer)
		{
			mgr.currentEnv.SetPointLight(mPointDiffuseLight0,mPointDiffuseLightIntensity0,mPointLightRange0,mPointLightPosition0);
		}	
	}
		
	void OnTriggerExit(Collider collider)
	{
		EnviormentManager mgr = null;
		if (Global.gameApp)
		{
			mgr = Global.gameApp.GetComponent<EnviormentManager>();			
		}
		if (mgr && mgr.currentEnv && collider.transform.gameObject.layer == (int)Layers.MainPlayer)
		{
			mgr.currentEnv.SetPointLightNull();
		}
	}
}
