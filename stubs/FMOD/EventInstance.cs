// Stand-in for FMOD Studio's event instance (not the plug-in): keeps its playback state, pitch, pause, volume and parameters as the calls set them; no sound.
using System.Collections.Generic;

namespace FMOD.Studio
{
    /// <summary>
    /// FMOD Studio also reports STARTING and SUSTAINING. Here an event reads PLAYING from start()
    /// until stopped and never ends by itself, as a non-looping FMOD event would.
    /// </summary>
    public enum PLAYBACK_STATE
    {
        PLAYING,
        STOPPING,
        STOPPED,
    }

    public enum STOP_MODE
    {
        ALLOWFADEOUT,
        IMMEDIATE,
    }

    public class EventInstance
    {
        private readonly string path;
        private PLAYBACK_STATE state = PLAYBACK_STATE.STOPPED;
        private int fadeEndFrame;
        private bool paused;
        private float pitch = 1f;
        private float volume = 1f;
        private bool released;
        private Attributes3D attributes;
        private Dictionary<string, float> parameters = new Dictionary<string, float>();

        public EventInstance(string path)
        {
            this.path = path;
        }

        public void start()
        {
            state = PLAYBACK_STATE.PLAYING;
        }

        // A fade-out has no sound to fade here: the instance reports STOPPING until the next frame, then STOPPED.
        public void stop(STOP_MODE mode)
        {
            if (state == PLAYBACK_STATE.STOPPED)
            {
                return;
            }
            if (mode == STOP_MODE.IMMEDIATE)
            {
                state = PLAYBACK_STATE.STOPPED;
            }
            else
            {
                state = PLAYBACK_STATE.STOPPING;
                fadeEndFrame = UnityEngine.Time.frameCount + 1;
            }
        }

        public void getPlaybackState(out PLAYBACK_STATE state)
        {
            if (this.state == PLAYBACK_STATE.STOPPING && UnityEngine.Time.frameCount >= fadeEndFrame)
            {
                this.state = PLAYBACK_STATE.STOPPED;
            }
            state = this.state;
        }

        public void setPaused(bool paused)
        {
            this.paused = paused;
        }

        public void setPitch(float pitch)
        {
            this.pitch = pitch;
        }

        public void setVolume(float volume)
        {
            this.volume = volume;
        }

        public void set3DAttributes(Attributes3D attributes)
        {
            this.attributes = attributes;
        }

        public void setParameterValue(string name, float value)
        {
            parameters[name] = value;
        }

        /// <summary>
        /// Only sets a flag, so calls still work afterwards, unlike FMOD's released handle.
        /// </summary>
        public void release()
        {
            released = true;
        }
    }
}
