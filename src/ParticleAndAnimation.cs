/*
 * Drives a prepared set of particle systems and legacy Animation components as one effect. The
 * context-menu command fills particleList and animList from every child, including inactive ones,
 * and turns off play-on-awake. It does not fill lowParticleList, which the play and stop commands
 * use instead of particleList when isLow is true. These commands walk their lists from the end and
 * skip destroyed entries, and they use animList whatever isLow says.
 */
using UnityEngine;
using System.Collections.Generic;

public class ParticleAndAnimation : MonoBehaviour {

	public List<ParticleSystem> lowParticleList = new List<ParticleSystem>();
	public List<ParticleSystem> particleList = new List<ParticleSystem>();
	public List<Animation> animList = new List<Animation>();

	[ContextMenu("GetAllParticleAndAnimList")]
	public void GetAllParticleAndAnimList()
	{
		particleList.Clear();
		animList.Clear();
		
		ParticleSystem[] particles = GetComponentsInChildren<ParticleSystem>(true);		
		foreach(ParticleSystem element in particles)
		{
			element.playOnAwake = false;
			particleList.Add(element);
		}
		Animation[] anims = GetComponentsInChildren<Animation>(true);
		foreach(Animation element in anims)
		{			
			animList.Add(element);
		}
	}

	[ContextMenu("Play Loop")]
	public void PlayLoop(bool isLow = false)
	{
		List<ParticleSystem> targetParticleList = isLow ? lowParticleList : particleList;
		for (int i = targetParticleList.Count - 1; i >= 0; i--)
		{
			ParticleSystem element = targetParticleList[i];
			if (element == null)
			{
				continue;
			}
			element.loop = true;
			element.Play();
		}	
		
		for (int i = animList.Count - 1; i >= 0; i--)
		{
			Animation element = animList[i];
			if (element == null)
			{
				continue;
			}
			element.wrapMode = WrapMode.Loop;
			element.Play();
		}			
	}

	[ContextMenu("Play Once")]
	public void PlayOnce(bool isLow = false)
	{
		List<ParticleSystem> targetParticleList = isLow ? lowParticleList : particleList;
		for (int i = targetParticleList.Count - 1; i >= 0; i--)
		{
			ParticleSystem element = targetParticleList[i];
			if (element == null)
			{
				continue;
			}
			element.loop = false;
			// Play(false) starts only this system, without its child systems.
			element.Play(false);
		}	
		
		for (int i = animList.Count - 1; i >= 0; i--)
		{
			Animation element = animList[i];
			if (element == null)
			{
				continue;
			}
			element.wrapMode = WrapMode.Once;
			element.Play();
		}
	}

	[ContextMenu("Stop")]
	public void Stop(bool isLow = false)
	{
		List<ParticleSystem> targetParticleList = isLow ? lowParticleList : particleList;
		for (int i = targetParticleList.Count - 1; i >= 0; i--)
		{
			ParticleSystem element = targetParticleList[i];
			if (element == null)
			{
				continue;
			}
			element.loop = false;
			// Stop followed by Clear removes particles that are already alive, so the effect
			// disappears at once instead of fading out.
			element.Stop();
			element.Clear();
		}	
		
		for (int i = animList.Count - 1; i >= 0; i--)
		{
			Animation element = animList[i];
			if (element == null)
			{
				continue;
			}
			element.wrapMode = WrapMode.Once;
			element.Stop();
		}			
	}



}
