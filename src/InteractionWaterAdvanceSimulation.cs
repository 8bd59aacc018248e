/*
 * Runs the ripple simulation as an image effect on the HeightCal camera. Each rendered frame it
 * optionally shifts its water object's height textures, steps the simulation shader around the
 * three-texture ring, and converts the current height into the camera's destination, which the
 * water object sets to its normal texture. The static enable flag is turned on by moving objects
 * and lapses 6 seconds after the last activation; while it is off, frames pass through unchanged.
 */
using UnityEngine;

[ExecuteInEditMode]
public class InteractionWaterAdvanceSimulation : MonoBehaviour {
	
	private Material waterSimulationMat;
	private Material waterHeightToNormalMat;
	private Material waterPositionOffsetMat;
	
	private InteractionWaterAdvanceObject waterObj;
	
	private static bool mEnable = false;
	public static bool enable{
		get{
			return mEnable;
		}
		set{
			mEnable = value;
			if(value == true){
				// Setting enable true restarts the 6-second timer counted in Update; the flag and
				// timer are static, so every instance shares them.
				mElapseTime = 0;
			}
		}
	}
	
	
	private bool initSpecularStrength = false;
	private int skipFrame;
	
	private static float mElapseTime;
	
	public bool Init(){
		if(!waterSimulationMat){
			Shader waterSimulationShader = Shader.Find("InteractionWater/Simulation");
			if(waterSimulationShader && waterSimulationShader.isSupported){
				waterSimulationMat = new Material(waterSimulationShader);
				waterSimulationMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}
		if(!waterHeightToNormalMat){
			Shader waterHeightToNormalShader = Shader.Find("InteractionWater/HeightToNormal");
			if(waterHeightToNormalShader && waterHeightToNormalShader.isSupported){
				waterHeightToNormalMat = new Material(waterHeightToNormalShader);
				waterHeightToNormalMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}
		if(!waterPositionOffsetMat){
			Shader waterPositionOffsetShader = Shader.Find("InteractionWater/PositionOffset");
			if(waterPositionOffsetShader && waterPositionOffsetShader.isSupported){
				waterPositionOffsetMat = new Material(waterPositionOffsetShader);
				waterPositionOffsetMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}
		if(waterSimulationMat && waterHeightToNormalMat && waterPositionOffsetMat){
			return true;
		}
		return false;
	}
	
	public void setInteractionAdvanceWaterObject(InteractionWaterAdvanceObject obj){
		waterObj = obj;
	}
	
	void OnDestroy(){
		if(waterSimulationMat){
			Destroy(waterSimulationMat);
			waterSimulationMat = null;
		}
		if(waterHeightToNormalMat){
			Destroy(waterHeightToNormalMat);
			waterHeightToNormalMat = null;
		}
		if(waterPositionOffsetMat){
			Destroy(waterPositionOffsetMat);
			waterPositionOffsetMat = null;
		}
		waterObj = null;
	}
	
	void Update(){
		mElapseTime += Time.deltaTime;
		if(mElapseTime > 6f){
			mEnable = false;
		}
	}
	
	void OnRenderImage (RenderTexture source, RenderTexture dest) {
		if(!mEnable || !waterObj || !waterObj.avail || !waterSimulationMat || !waterHeightToNormalMat){
			Graphics.Blit (source, dest);
			return ;
		}
		waterSimulationMat.SetFloat("_Damp", waterObj.waterWaveDamp);
		if(waterObj.positionOffsetEnable){			
			waterPositionOffsetMat.SetVector("_PositionOffset", waterObj.positionOffset);
			// Shifts both the current and previous heights, writing into the other two slots;
			// after the single rotation the shifted copies hold the current and previous roles.
			Graphics.Blit (waterObj.heightCurTexture, waterObj.heightCalTexture, waterPositionOffsetMat);
			waterPositionOffsetMat.SetVector("_PositionOffset", waterObj.positionOffset);
			Graphics.Blit (waterObj.heightPrevTexture, waterObj.heightCurTexture, waterPositionOffsetMat);
			waterObj.SwitchRenderTexture();
			waterObj.moveWaterPositon();
		}
		
		float loopNum = waterObj.internalSpeed;
		// Runs one step per whole unit of internalSpeed beyond the first: with i starting at 1 and
		// looping while i < loopNum, 2.5 gives two steps and 1.0 gives none, and each step
		// subtracts 1.
		for(int i = 1; i < loopNum; i ++){
			waterSimulationMat.SetTexture("_HeightPrev", waterObj.heightPrevTexture);
			Graphics.Blit (waterObj.heightCurTexture, waterObj.heightCalTexture, waterSimulationMat);
			waterObj.SwitchRenderTexture();
			waterObj.internalSpeed -=1;
			// Specular is switched on after the fourth simulated step of this instance.
			if(!initSpecularStrength){
				skipFrame ++;
				if(skipFrame > 3){
					waterObj.InitWaterSpecular();
					initSpecularStrength = true;
				}
			}
		}
		Graphics.Blit (waterObj.heightCurTexture, dest, waterHeightToNormalMat);
	}
}
