/*
 * Replays an effect hierarchy for preview. The context-menu command starts every child particle
 * system, including inactive ones, as a one-shot and plays the named state on every child
 * Animator. Update keeps the global time scale at timeScale.
 */
using UnityEngine;

public class EffectCameraEditor : MonoBehaviour
{
	public string AnimName = "XP";

	public float clipFrame = 1;

	public int clipFrameStart = 0;
	public int clipFrameEnd = 100;

	public float timeScale = 1f;

	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
		Time.timeScale = timeScale;
	}

	[ContextMenu("Play Once")]
	public void PlayOnce()
	{
		ParticleSystem[] lists = GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem element in lists)
		{
			element.loop = false;
			element.Play();
		}	

		Animator[] animLists = GetComponentsInChildren<Animator>(true);
		foreach (Animator element in animLists)
		{
			// Each Animator's object is moved back to its parent's origin before the state
			// restarts.
			element.gameObject.transform.localPosition = Vector3.zero;
			element.Play(AnimName);
		}		
	}
}
