using UnityEngine;

public class Tween_Decay_HP : MonoBehaviour {
	private UISlider slider;
	private UISprite sprite;
	// Use this for initialization
	void Start () {
		slider = GetComponentInParent<UISlider>();
		sprite = GetComponent<UISprite>();
		
	}
	
	// Update is called once per frame
	void Update () {
		if( slider == null || sprite == null)
			return;
		// The drawn right edge trails the slider, closing 10% of the gap each frame until within
		// 0.001.
		float val = sprite.drawRegion.z;
		if(Mathf.Abs( val - slider.value) > 0.001f)
			sprite.drawRegion = new Vector4(0f, 0f, Mathf.Lerp(val, slider.value, 0.1f), 1f);
	}
}
