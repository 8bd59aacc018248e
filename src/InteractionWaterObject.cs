/*
 * Sets up the same kind of water surface as InteractionWaterAdvanceObject, but at 512 texels and
 * without following a target, and it registers itself as the static currentInteractionWaterObject
 * that moving objects use for their area test. Init allocates the three-slot height ring and a
 * normal texture, builds the water material, wires the HeightCur and HeightCal cameras to an
 * InteractionWaterSimulation and assigns the material to the parent mesh; any failure leaves avail
 * false. Update accumulates internalSpeed, capped at 5, as a step budget and retargets the height
 * camera to the current slot.
 */
using UnityEngine;

[ExecuteInEditMode]
public class InteractionWaterObject : MonoBehaviour {
	
	[HideInInspector]
	private RenderTexture normalTexture;
	[HideInInspector]
	public bool avail;
	
	private int currentHeight = 0;
	
	[HideInInspector]
	public static InteractionWaterObject currentInteractionWaterObject = null;
	
	/// <summary>
	/// Slot roles by currentHeight 0/1/2 are previous 2/0/1, current 0/1/2 and calculation 1/2/0;
	/// rotating makes the calculation slot current and the current slot previous.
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
	private RenderTexture[] heightTexture = new RenderTexture[3];
	private int textureSize = 512;
	
	private Material waterPlaneMat;
	private float elaspeTime = 0;
	
	[HideInInspector]
	public float internalSpeed = 0;
	
	[SerializeField]
	[HideInInspector]
	public Color waterColor = Color.white;
	
	[HideInInspector]
	[SerializeField]
	public Color waterSpecularColor = Color.white;
	
	[HideInInspector]
	[SerializeField]
	public float waterWaveStrength = 0.5f;
	
	[SerializeField]
	[HideInInspector]
	public float waterWaveDamp = 0.95f;
	
	[HideInInspector]
	[SerializeField]
	public int waterSpeed = 15;
	
	[SerializeField]
	[HideInInspector]
	public float waterSpecularStrength = 1.0f;
	
	private float waterPlaneHeight = -9999;
	
	/// <summary>
	/// Counts instances that finished Init; InteractionWaterMoveObject acts only when this count or
	/// InteractionWaterAdvanceObject.existNum equals 1.
	/// </summary>
	[HideInInspector]
	public static int existNum = 0;
	
	void Awake(){
		// The most recently awakened instance wins, and OnDestroy clears this static no matter
		// which instance it points to.
		currentInteractionWaterObject = this;
		internalSpeed = 0;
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
	
	private bool InitCamera(){
		Transform heightCurTrans = transform.FindChild("HeightCur");
		if(heightCurTrans){
			heightCurCam = heightCurTrans.GetComponent<Camera>();
			if(heightCurCam){
				// An empty tag makes the AddImpulse shader replace the shader of every object this
				// camera renders.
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
				InteractionWaterSimulation interactionWaterSamulation = heightCalCam.GetComponent<InteractionWaterSimulation>();
				// Fails when the HeightCal camera has no InteractionWaterSimulation or that
				// component's Init fails; otherwise the simulation is handed this object.
				if(!interactionWaterSamulation || !interactionWaterSamulation.Init()){
					return false;
				}
				interactionWaterSamulation.setInteractionWaterObject(this);
			}
		}
		if((!heightCalTrans) || (!heightCalCam)){
			return false;
		}
		return true;
	}
	
	private bool InitRenderTexture(){
		// Textures are only created in play mode, so in the editor Init fails and avail stays
		// false.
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
			// The camera covers ±5 * localScale in x and z, the same area getVisible accepts.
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
			// Starting waterPlaneHeight at -9999 makes this true on the first call; the global
			// height is the plane's y plus 0.15.
			Shader.SetGlobalFloat("_InteractionWaterPlaneHeight", waterPlaneHeight + 0.15f);
		}
		Shader.SetGlobalFloat("_InteractionWaterStrength", 0.98f);
		if(waterPlaneMat){
			waterPlaneMat.SetColor("_WaterColor", waterColor);
			waterPlaneMat.SetColor("_WaterSpecularColor", waterSpecularColor);
			// Specular starts at zero until InitWaterSpecular is called.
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
		currentInteractionWaterObject = null;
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
		internalSpeed += Time.deltaTime * waterSpeed;
		// The cap holds the budget at 5 whatever the frame time. For example, at waterSpeed 15 and
		// 30 fps it adds 0.5 per frame, and the retargeting below runs once the total reaches 1.
		internalSpeed = Mathf.Min(internalSpeed, 5.0f);
		if(internalSpeed < 1){
			return ;
		}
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
	
	/// <summary>
	/// Returns true when trans lies strictly inside the rectangle ±5 * localScale around this
	/// object on x and z, ignoring y. For example, with an x scale of 2 and the object centered at
	/// 0, x must lie between -10 and 10, both excluded.
	/// </summary>
	public bool getVisible(Transform trans){
		if(trans.position.x < transform.position.x + transform.localScale.x * 5.0f
			&& trans.position.x > transform.position.x - transform.localScale.x * 5.0f
			&& trans.position.z < transform.position.z + transform.localScale.z * 5.0f
			&& trans.position.z > transform.position.z - transform.localScale.z * 5.0f){
			return true;
		}
		return false;
	}
}
