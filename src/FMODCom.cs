/*
 * Plays FMOD Studio events by name and keeps at most one tracked instance per name, so each can be
 * stopped, muted and time-scaled. Play gets an instance from FMOD_StudioSystem, starts it,
 * registers it (stopping any earlier instance under the same name), applies the mute state and
 * releases the handle. A coroutine started in Awake visits the tracked instances every updateTime
 * seconds. On each pass it re-applies pause and pitch and drops stopped ones. Only a root object
 * named FModManagerBySoundMgr survives Awake.
 */
using FMOD.Studio;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class FMODCom : MonoBehaviour
{
	/// <summary>
	/// Seconds between polling passes of updateSnd. It is hidden from the inspector, so it stays at
	/// 0.1 unless code changes it.
	/// </summary>
	[HideInInspector]
	public float updateTime = 0.1f;    
    //场景中的sound 列表
    private Dictionary<string, EventInstance> m_soundList; 
    private Transform m_trans;


	/// <summary>
	/// When false, every pass sets pitch to Time.timeScale, so slowing the game also lowers the
	/// pitch. A timeScale of 0 gives pitch 0.
	/// </summary>
	public bool stablePitch;
    private bool m_Mute = false;
	
	IEnumerator updateSnd()
	{
		while(true)
        {
            // Removing a key while enumerating the dictionary would break the foreach, so the loop
            // stops right after a removal. At most one stopped instance is dropped per pass, and
            // the rest wait for the next tick.
            foreach (KeyValuePair<string, EventInstance> pair in this.m_soundList)
            {
                PLAYBACK_STATE state;
                pair.Value.getPlaybackState(out state);                
                if (state == PLAYBACK_STATE.PLAYING)
                {                                                   
                    pair.Value.setPaused(m_Mute);                   
                }
                else if (state == PLAYBACK_STATE.STOPPED)
                {
                    m_soundList.Remove(pair.Key);
					break;                    
                }
                if (!stablePitch)
                {
                    pair.Value.setPitch(Time.timeScale);
                }


			}
			yield return new WaitForSeconds(updateTime);
		}
	}

    public void SetMute(bool mute)
    {
        m_Mute = mute;
        foreach (KeyValuePair<string, EventInstance> pair in this.m_soundList)
        {
            pair.Value.setPaused(m_Mute);
        }
    }

    void Awake()
    {        
        // Copies with another name, or with any parent, are destroyed before the list and
        // coroutine exist. This is why OnDestroy has to handle a null list.
        if (gameObject.name != "FModManagerBySoundMgr")
		{
			Object.Destroy(this.gameObject);
			return;
		}
		if(this.transform.parent != null)
		{
			Object.Destroy(this.gameObject);
			return;
		}
		
		m_trans = this.transform;		
		this.m_soundList = new Dictionary<string, EventInstance>(); 
		StartCoroutine(updateSnd());
	}
	
	void Start () 
	{ 
	}

    public void PlayOneShot(string snd, Vector3 position, float volume) 
    {
        FMOD_StudioSystem.instance.PlayOneShot(snd,position,volume);
    }

	void OnDestroy()
	{
		if (this.m_soundList == null)
		{
			return;
		}
		foreach(KeyValuePair<string, EventInstance> kv in this.m_soundList)
		{
			// IMMEDIATE cuts every tracked sound at once, with no fade-out as in Stop.
			kv.Value.stop(STOP_MODE.IMMEDIATE);			
		}
		this.m_soundList.Clear();
	}
	
	public void Play(string snd)
	{        
	    EventInstance eve = FMOD_StudioSystem.instance.GetEvent(snd);
		if (null == eve)
		{
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning(string.Format("error:FMODCom Play {0}", snd));
            }
			return;
		}
		// The instance is registered before release(). release() lets FMOD destroy the event once
		// it has stopped, and the handle kept in m_soundList is still used for polling and Stop
		// until then.
		eve.start();
		addToUpdateAttribute(snd, eve);
        eve.setPaused(m_Mute);
        eve.release();
	}
	
	public void Play(string snd, Vector3 position, float volume, float param1, float param2, float param3,float param4)
	{      
		EventInstance  eve = FMOD_StudioSystem.instance.GetEvent(snd);
		if (null == eve)
		{
            if (Global.show_CSharp_debug_log)
            {
                Debuger.LogWarning(string.Format("error:FMODCom Play {0}", snd));
            }
			return;
		}
		eve.set3DAttributes(FMOD.Studio.UnityUtil.to3DAttributes(position));
		// A value of 0 means skip. That parameter keeps whatever value the event itself defines.
		if(param1 != 0)
		{
			eve.setParameterValue("Param1",param1);
		}
		if (param2 != 0)
		{
			eve.setParameterValue("Param2",param2);
		}
		if (param3 != 0)
		{
			eve.setParameterValue("Param3",param3);
		}
		if (param4 != 0)
		{
			eve.setParameterValue("Param4",param4);
		}
		eve.setVolume(volume);
		eve.start();
		addToUpdateAttribute(snd, eve);
        eve.setPaused(m_Mute);
        eve.release();
	}

	private void addToUpdateAttribute(string sndName, EventInstance value)
	{
		// Replaying a tracked name first fades out the old instance through Stop. Stop removes the
		// key, so the following Add does not hit a duplicate key.
		if (this.m_soundList.ContainsKey(sndName))
		{			
			Stop(sndName);		
		}
		this.m_soundList.Add(sndName, value);
	}

	public void Stop(string snd)
	{
		if(!m_soundList.ContainsKey(snd))
		{
			return;
		}
		EventInstance  eve = m_soundList[snd];
		if (null == eve)
		{
			return;
		}
		// ALLOWFADEOUT lets the event's own fade play out before it ends.
		eve.stop(STOP_MODE.ALLOWFADEOUT);		
		m_soundList.Remove (snd);		
	}
}
