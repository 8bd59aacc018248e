/*
 * Drives an interactive water surface in play mode. Init allocates three 1024-texel height
 * textures and a normal texture, builds the water material, wires the HeightCur and HeightCal
 * child cameras to an InteractionWaterAdvanceSimulation and puts the material on the parent mesh,
 * setting avail only if every step succeeds. The height textures form a ring indexed by
 * currentHeight, and the simulation rotates it through SwitchRenderTexture. Each Update grows
 * internalSpeed as the simulation's step budget. It also recenters the surface on the camera
 * target when that target drifts far enough, and points the cameras at the current height and
 * normal textures.
 */
using UnityEngine;

[ExecuteInEditMode]
public class InteractionWaterAdvanceObject : MonoBehaviour {
	
	[HideInInspector]
	public RenderTexture normalTexture;
	[HideInInspector]
	public bool avail;
	
	private int currentHeight = 0;
	/// <summary>
	/// Slot roles by currentHeight 0/1/2 are previous 2/0/1, current 0/1/2 and calculation 1/2/0.
	/// Each rotation makes the calculation slot current and the current slot previous, and any
	/// other value falls back to slot 0.
	/// </summary>
	public RenderTexture heightPrevTexture{
		get{
			if(currentHeight == 0){
				return heightTexture[2];
			}
			else if(currentHeight == 1){
				return heightTexture[0];
			}
			else if(currentHeight == 2){
				return heightTexture[1];
			}
			return heightTexture[0];
		}
	}
	public RenderTexture heightCurTexture{
		get{
			if(currentHeight == 0){
				return heightTexture[0];
			}
			else if(currentHeight == 1){
				return heightTexture[1];
			}
			else if(currentHeight == 2){
				return heightTexture[2];
			}
			return heightTexture[0];
		}
	}
	public RenderTexture heightCalTexture{
		get{
			if(currentHeight == 0){
				return heightTexture[1];
			}
			else if(currentHeight == 1){
				return heightTexture[2];
			}
			else if(currentHeight == 2){
				return heightTexture[0];
			}
			return heightTexture[0];
		}
	}
	
	private Camera heightCurCam;
	private Camera heightCalCam;
	
	[HideInInspector]
	public RenderTexture[] heightTexture = new RenderTexture[3];
	private int textureSize = 1024;
	
	private Material waterPlaneMat;
	private float elaspeTime = 0;
	
	[HideInInspector]
	public float internalSpeed = 0;
	
	[HideInInspector]
	[SerializeField]
	public Color waterColor = Color.white;
	
	[HideInInspector]
	[SerializeField]
	public Color waterSpecularColor = Color.white;
	
	[SerializeField]
	[HideInInspector]
	public float waterWaveStrength = 0.5f;
	
	[HideInInspector]
	[SerializeField]
	public float waterWaveDamp = 0.95f;
	
	[HideInInspector]
	[SerializeField]
	public int waterSpeed = 30;
	
	[SerializeField]
	[HideInInspector]
	public float waterSpecularStrength = 1.0f;
	
	private float waterPlaneHeight = -9999;
	
	/// <summary>
	/// Counts instances that finished Init; InteractionWaterMoveObject acts only when this count or
	/// InteractionWaterObject.existNum equals 1.
	/// </summary>
	[HideInInspector]
	public static int existNum = 0;
	
	void Awake(){
		Init();
	}
	
	private void Init(){
		avail = false;
		if(InitRenderTexture()
			&& InitWaterPlaneMaterial()
			&& InitCamera() && ApplyMaterial()){
			avail = true;
			UpdateInfo();
			existNum ++;
		}
	}
	
	Vector3 lastPosition = new Vector3(0, 0, 0);
	[HideInInspector]
	public Vector4 positionOffset = new Vector4(0, 0, 0, 0);
	[HideInInspector]
	public bool positionOffsetEnable = false;
	
	private bool InitCamera(){
		Transform heightCurTrans = transform.FindChild("HeightCur");
		if(heightCurTrans){
			heightCurCam = heightCurTrans.GetComponent<Camera>();
			if(heightCurCam){
				heightCurCam.SetReplacementShader(Shader.Find("InteractionWater/AddImpulse"), string.Empty);
				UpdateCameraOrthoSize();
			}
		}
		if((!heightCurTrans) || (!heightCurCam)){
			return false;
		}
		Transform heightCalTrans = transform.FindChild("HeightCal");
		if(heightCalTrans){
			heightCalCam = heightCalTrans.GetComponent<Camera>();
			if(heightCalCam){
				InteractionWaterAdvanceSimulation interactionWaterSamulation = heightCalCam.GetComponent<InteractionWaterAdvanceSimulation>();
				// Fails when the HeightCal camera has no simulation component or that component's
				// Init fails; on success the simulation is handed this object.
				if(!interactionWaterSamulation || !interactionWaterSamulation.Init()){
					return false;
				}
				interactionWaterSamulation.setInteractionAdvanceWaterObject(this);
			}
		}
		if((!heightCalTrans) || (!heightCalCam)){
			return false;
		}
		return true;
	}
	
	private bool InitRenderTexture(){
		// Textures are only created in play mode, so under ExecuteInEditMode Init fails in the
		// editor and avail stays false.
		if(SystemInfo.supportsRenderTextures && Application.isPlaying){
			heightTexture[0] = new RenderTexture(textureSize, textureSize, 8);
			heightTexture[1] = new RenderTexture(textureSize, textureSize, 8);
			heightTexture[2] = new RenderTexture(textureSize, textureSize, 8);
			normalTexture = new RenderTexture(textureSize, textureSize, 8);
			return true;
		}
		return false;
	}
	
	private void UpdateCameraOrthoSize(){
		if(heightCurCam){
			// Orthographic size is the view's half-height, so the camera covers ±5 * localScale.z,
			// and aspect x/z widens that to ±5 * localScale.x.
			heightCurCam.orthographicSize = 5 * transform.localScale.z;
			heightCurCam.aspect = transform.localScale.x / transform.localScale.z;
		}
	}
	
	private bool InitWaterPlaneMaterial(){
		if(!waterPlaneMat){
			Shader waterShader = Shader.Find("InteractionWater/Water");
			if(waterShader && waterShader.isSupported){
				waterPlaneMat = new Material(waterShader);
				waterPlaneMat.hideFlags = HideFlags.HideAndDontSave;
			}
		}
		if(waterPlaneMat){
			if(normalTexture){
				waterPlaneMat.mainTexture = normalTexture;
			}
			return true;
		}
		return false;
	}
	
	private bool ApplyMaterial(){
		MeshRenderer meshRenderer = GetComponentInParent<MeshRenderer>();
		if(meshRenderer){
			meshRenderer.sharedMaterial = waterPlaneMat;
			return true;
		}
		return false;
	}
	
	private void UpdateInfo(){
		UpdateCameraOrthoSize();
		if(waterPlaneHeight != transform.position.y){
			waterPlaneHeight = transform.position.y;
			Shader.SetGlobalFloat("_InteractionWaterPlaneHeight", waterPlaneHeight + 0.15f);
		}
		Shader.SetGlobalFloat("_InteractionWaterStrength", 0.98f);
		if(waterPlaneMat){
			waterPlaneMat.SetColor("_WaterColor", waterColor);
			waterPlaneMat.SetColor("_WaterSpecularColor", waterSpecularColor);
			waterPlaneMat.SetFloat("_Specular", 0);
		}
	}
	
	public void InitWaterSpecular(){
		if(waterPlaneMat){
			waterPlaneMat.SetFloat("_Specular", waterSpecularStrength);
		}
	}
	
	void OnDestroy(){
		if(heightTexture[0]){
			heightTexture[0].Release();
			heightTexture[0] = null;
		}
		if(heightTexture[1]){
			heightTexture[1].Release();
			heightTexture[1] = null;
		}
		if(heightTexture[2]){
			heightTexture[2].Release();
			heightTexture[2] = null;
		}
		if(normalTexture){
			normalTexture.Release();
			normalTexture = null;
		}
		if(waterPlaneMat){
			Destroy(waterPlaneMat);
			waterPlaneMat = null;
		}
		// OnDestroy also runs for instances whose Init failed and never counted, hence the clamp
		// at zero.
		existNum --;
		if(existNum < 0){
			existNum = 0;
		}
	}
	
	public bool CheckInteractionWater(){
		if(!heightCurCam || !heightCalCam){
			return false;
		}
		if(!heightTexture[0] || !heightTexture[1] || !heightTexture[2] || !normalTexture){
			return false;
		}
		return true;
	}
	
	public void SwitchRenderTexture(){
		currentHeight ++;
		if(currentHeight > 2){
			currentHeight = 0;
		}
	}
	
	void Update(){
		if(!avail){
			return ;
		}
		if(!Global.Camera){
			return ;
		}
		positionOffsetEnable = false;
		// Steps accumulate at waterSpeed per second with no upper cap here. For example, at
		// waterSpeed 30 and 60 fps the value grows by 0.5 per frame. The simulation loops while i,
		// starting at 1, is below internalSpeed, so 1.0 yields no step and 1.5 yields one step and
		// leaves 0.5.
		internalSpeed += Time.deltaTime * waterSpeed;
		if(internalSpeed < 1){
			return ;
		}
		MobileSimpleRpgCamera mrsCamera = Global.Camera.GetComponent<MobileSimpleRpgCamera>();
		if(!mrsCamera || !mrsCamera.target){
			return ;
		}
		refreshWaterPosition(mrsCamera.target.transform);
		if(currentHeight == 0){
			heightCurCam.targetTexture = heightTexture[0];
		}
		else if(currentHeight == 1){
			heightCurCam.targetTexture = heightTexture[1];
		}
		else if(currentHeight == 2){
			heightCurCam.targetTexture = heightTexture[2];
		}
		else{
			Debuger.LogError("Wrong CurrentHeight Number in InteractionWaterObject");
		}
		heightCalCam.targetTexture = normalTexture;
	}
	
	
	private void refreshWaterPosition(Transform trans){
		// Maps world distance to texels, treating localScale * 5 world units as textureSize
		// texels; at scale 1 and 1024 texels that is 204.8 texels per unit.
		float conversion = 1.0f / (transform.localScale.x * 2.0f * 2.5f) * textureSize;		
		float conversion2 = 1.0f / (transform.localScale.z * 2.0f * 2.5f) * textureSize;		
		int offsetX = Mathf.CeilToInt((trans.position.x - lastPosition.x) * conversion);		
		int offsetZ = Mathf.CeilToInt((trans.position.z - lastPosition.z) * conversion2);		
		// The surface only recenters once the target has drifted at least 100 texels on an axis,
		// about 0.49 units at that scale; smaller drift leaves positionOffsetEnable false.
		if( Mathf.Abs(offsetX) < 100 && Mathf.Abs(offsetZ) < 100){
			return;
		}
		positionOffsetEnable = true;		
		
		positionOffset.x = (float)offsetX / (float)textureSize;
		positionOffset.y = (float)offsetZ / (float)textureSize;
	}
	
	public void moveWaterPositon(){
		// Called by the simulation after it has shifted the height textures. It converts the UV
		// offset back to world units with the same localScale * 5 span and moves the surface to
		// lastPosition, keeping its y.
		lastPosition.x += positionOffset.x * (transform.localScale.x * 2.0f * 2.5f);
		lastPosition.z += positionOffset.y * (transform.localScale.z * 2.0f * 2.5f);
		
		transform.position = new Vector3(lastPosition.x, transform.position.y, lastPosition.z);
	}
}
