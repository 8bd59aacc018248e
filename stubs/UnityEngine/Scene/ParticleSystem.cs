// Stand-in for the engine's ParticleSystem (not Unity): keeps its settings; Play/Stop/Pause mark its state and time runs while playing.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        bool m_Playing;
        bool m_Paused;
        float m_Time;
        int m_LastFrame = -1;

        // Time advances by the frames that passed while playing.
        void Tick()
        {
            int f = UnityEngine.Time.frameCount;
            if (m_LastFrame >= 0 && m_Playing && !m_Paused && f > m_LastFrame)
            {
                m_Time += (f - m_LastFrame) * UnityEngine.Time.deltaTime * playbackSpeed;
                if (m_Time > duration)
                {
                    if (loop) m_Time = duration > 0f ? m_Time % duration : 0f;
                    else
                    {
                        m_Time = duration;
                        m_Playing = false;
                    }
                }
            }
            m_LastFrame = f;
        }

        public bool isPlaying { get { Tick(); return m_Playing && !m_Paused; } }
        public float time
        {
            get { Tick(); return m_Time; }
            set { m_Time = value; }
        }
        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public float startLifetime { get; set; } = 5f;
        public float startSpeed { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public float gravityModifier { get; set; }

        public void Play() { Play(true); }
        public void Play(bool withChildren)
        {
            Tick();
            if (!m_Playing) m_Time = 0f;
            m_Playing = true;
            m_Paused = false;
            if (withChildren) ForChildren(p => p.Play(false));
        }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren)
        {
            m_Playing = false;
            m_Paused = false;
            if (withChildren) ForChildren(p => p.Stop(false));
        }
        public void Pause() { Pause(true); }
        public void Pause(bool withChildren)
        {
            Tick();
            m_Paused = true;
            if (withChildren) ForChildren(p => p.Pause(false));
        }
        public void Clear() { Clear(true); }
        public void Clear(bool withChildren) { }

        void ForChildren(System.Action<ParticleSystem> a)
        {
            foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true))
            {
                if ((object)p != (object)this) a(p);
            }
        }
    }

    public sealed partial class ParticleSystemRenderer : Renderer
    {
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
        public bool isStopped { get; set; }
        public void Stop() { isStopped = true; }
        public void Stop(bool stopUpdates) { isStopped = true; }
    }
}
