/*
 * Previews an effect built from particle systems and Animators. Each command finds every child,
 * including inactive ones, at call time and applies loop, one-shot or stop settings. Update writes
 * timeScale to the global Time.timeScale every frame.
 */
using UnityEngine;

public class ParticleAndAnimator : MonoBehaviour {

	public string AnimName = "Hit1";

	public float timeScale = 1f;



	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		Time.timeScale = timeScale;
	}

	[ContextMenu("Play Loop")]
	public void PlayLoop()
	{
		ParticleSystem[] lists = GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem element in lists)
		{
			element.loop = true;
			element.Play();
		}	

		Animator[] animLists = GetComponentsInChildren<Animator>(true);
		foreach (Animator element in animLists)
		{
			element.Play(AnimName);
		}		
		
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
			// One-shot playback moves each Animator's object to its parent's origin before the
			// state restarts.
			element.gameObject.transform.localPosition = Vector3.zero;
			element.Play(AnimName);
		}		
	}

	[ContextMenu("Stop")]
	public void Stop()
	{
		ParticleSystem[] lists = GetComponentsInChildren<ParticleSystem>(true);
		foreach (ParticleSystem element in lists)
		{
			element.loop = false;
			element.Stop();
			element.Clear();
		}	

		// Stopping halts and clears the particles but still starts AnimName on each Animator.
		Animator[] animLists = GetComponentsInChildren<Animator>(true);
		foreach (Animator element in animLists)
		{
			element.Play(AnimName);
		}		
	}


}
