/*
 * Spins the object each physics step. In local mode it turns only about the up axis, at
 * rot_speed_x. Otherwise it turns about the world axes by all three speeds.
 */
using UnityEngine;

public class RotateGameObject : MonoBehaviour {

	public float rot_speed_x;
	public float rot_speed_y;
	public float rot_speed_z;

	public bool local;

	// Use this for initialization
	void Start () {
	}
	
	void FixedUpdate () {
		if(local){
			transform.RotateAroundLocal(Vector3.up,Time.fixedDeltaTime * rot_speed_x);
		}else{
			transform.Rotate(Time.fixedDeltaTime * new Vector3(rot_speed_x,rot_speed_y,rot_speed_z), Space.World);
		}
	}
}
