// Stand-in for FMOD Studio's system object (not the plug-in): hands out a new silent event instance per request and keeps the one-shots asked for; no banks, no sound.
using System.Collections.Generic;
using FMOD.Studio;

public class FMOD_StudioSystem
{
    private static FMOD_StudioSystem s_instance;

    public static FMOD_StudioSystem instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new FMOD_StudioSystem();
            }
            return s_instance;
        }
    }

    private List<string> oneShots = new List<string>();

    // No bank is loaded, so every path names an event; an empty path names none.
    public EventInstance GetEvent(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }
        return new EventInstance(path);
    }

    public void PlayOneShot(string path, UnityEngine.Vector3 position, float volume)
    {
        oneShots.Add(path);
    }
}
