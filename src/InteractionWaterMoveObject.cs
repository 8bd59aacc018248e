/*
 * Marks an object as a ripple source by putting it on the InteractionWaterObject layer and
 * enabling both simulations whenever it is triggered, has moved more than 0.01 units, or a
 * randomized interval of 0.5 to 1.5 times intervalTime has elapsed. It does nothing unless either
 * water class has exactly one instance, or while it lies outside the current
 * InteractionWaterObject's area; otherwise each frame first restores its original layer.
 */
using UnityEngine;

[ExecuteInEditMode]
public class InteractionWaterMoveObject : MonoBehaviour {
	private int interactionWaterLayer = 16;
	
	public float intervalTime = 0.3f;
	
	private int originLayer;
	private float elaspeTime = 0;
	
	public bool triggered = false;
	
	private Vector3 oldPos = new Vector3(0, 0, 0);
	private float randomIntervalTime = 0;
	
	public Material materialOrigin;
	public Material materialSlot0;
	public Material materialSlot1;
	
	void Awake(){
		originLayer = transform.gameObject.layer;
		interactionWaterLayer = LayerMask.NameToLayer("InteractionWaterObject");
	}
	
	[ContextMenu("SwitchMaterialOrigin")]
	public void SwitchMaterialOrigin(){
		if(renderer){
			renderer.sharedMaterial = materialOrigin;
		}
	}
	[ContextMenu("SwitchMaterialSlot0")]
	public void SwitchMaterialSlot0(){
		if(renderer){
			renderer.sharedMaterial = materialSlot0;
		}
	}
	[ContextMenu("SwitchMaterialSlot1")]
	public void SwitchMaterialSlot1(){
		if(renderer){
			renderer.sharedMaterial = materialSlot1;
		}
	}
	
	public void TurnOn(){
		triggered = true;
	}
	
	public void TurnOff(){
		triggered = false;
	}
	
	void Update(){
		if(InteractionWaterObject.existNum != 1 && InteractionWaterAdvanceObject.existNum != 1){
			return ;
		}
		if(InteractionWaterObject.currentInteractionWaterObject 
			&& (! InteractionWaterObject.currentInteractionWaterObject.getVisible(transform))){
			return ;
		}
		transform.gameObject.layer = originLayer;
		elaspeTime += Time.deltaTime;
		if(triggered){
			activate();
			return ;
		}
		if(Vector3.Distance(oldPos, transform.position) > 0.01){
			activate();
			oldPos = transform.position;
		}
		else if(elaspeTime > randomIntervalTime){
			randomIntervalTime = intervalTime * Random.Range(0.5f, 1.5f);
			activate();
		}
	}

	void activate(){
		transform.gameObject.layer = interactionWaterLayer;
		elaspeTime = 0;
		InteractionWaterSimulation.enable = true;
		InteractionWaterAdvanceSimulation.enable = true;
	}
}
