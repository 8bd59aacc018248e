using UnityEngine;

[ExecuteInEditMode()]
public class EffectMirror : MonoBehaviour {
	
	public bool mirror = false;
	
	// internal state
	
	private bool lastMirrorValue = false;
	
	void Awake () {
		// Records the inspector value once, before any Update runs.
		lastMirrorValue = mirror;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
