/*
 * When a collider on the main-player layer enters this trigger, it asks the game app's environment
 * manager to switch its current environment to env over switchTime seconds.
 */
using UnityEngine;

[ExecuteInEditMode]
public class EnviormentTrigger : MonoBehaviour {

	public EnviormentObject env;

	private int mainPlayerLayer = (int)Layers.MainPlayer;
	public float switchTime = 2.0f;


	void Awake(){
		mainPlayerLayer = LayerMask.NameToLayer("MainPlayer");
	}

	void OnTriggerEnter(Collider collider){
		EnviormentManager envManager = null;
		if(Global.gameApp){
			envManager = Global.gameApp.GetComponent<EnviormentManager>();
		}	
		if(envManager && env && envManager.currentEnv && collider.transform.gameObject.layer == mainPlayerLayer){
			envManager.currentEnv.SwitchEnv(env, switchTime);
		}
	}
}
