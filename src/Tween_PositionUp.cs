/*
 * Makes an object rise above a target over duration seconds, then hides it and removes this
 * component.
 */
using UnityEngine;

/// <summary>
/// Master 物体飘字
/// </summary>
public class Tween_PositionUp : MonoBehaviour {
	
	public  float	   height = 0.1f;
	public  float	   duration = 1.0f;
	Vector3 pos = Vector3.zero;
	float passTime = 0;
	Transform targetTrans;
	
	public void SetTarget(Transform trans){
		passTime = 0;
		targetTrans = trans;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(targetTrans != null){
			// Reaches 1 after duration seconds; Mathf.Lerp clamps, so the offset stops at height.
			passTime += Time.deltaTime / duration;
			pos = targetTrans.position;
			pos.y = Mathf.Lerp(pos.y, pos.y + height, passTime);
			
			transform.position = pos;
		}
		
		if(passTime > 1){
			
			transform.localPosition = Vector3.zero;
			gameObject.SetActive(false);
			Destroy(this);
		}
	}
}
