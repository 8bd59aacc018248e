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
        public bool isStopped { get { Tick(); return !m_Playing; } }
        public bool isPaused { get { return m_Paused; } }
        public float time
        {
            get { Tick(); return m_Time; }
            set { m_Time = value; }
        }
        public int particleCount { get { return m_Playing ? 1 : 0; } }
        public float duration { get; set; } = 5f;
        public bool loop { get; set; } = true;
        public bool playOnAwake { get; set; } = true;
        public float playbackSpeed { get; set; } = 1f;
        public float startDelay { get; set; }
        public float startLifetime { get; set; } = 5f;
        public float startSpeed { get; set; } = 5f;
        public float startSize { get; set; } = 1f;
        public float startRotation { get; set; }
        public Color startColor { get; set; } = Color.white;
        public float gravityModifier { get; set; }
        public float emissionRate { get; set; } = 10f;
        public bool enableEmission { get; set; } = true;
        public int maxParticles { get; set; } = 1000;
        public uint randomSeed { get; set; }
        public ParticleSystemSimulationSpace simulationSpace { get; set; }
        public float safeCollisionEventSize { get { return 0f; } }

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
        public bool IsAlive() { return IsAlive(true); }
        public bool IsAlive(bool withChildren) { Tick(); return m_Playing; }
        public void Simulate(float t) { Simulate(t, true, true); }
        public void Simulate(float t, bool withChildren) { Simulate(t, withChildren, true); }
        public void Simulate(float t, bool withChildren, bool restart)
        {
            if (restart) m_Time = 0f;
            m_Time += t;
            m_Paused = true;
            m_Playing = true;
        }
        public void Emit(int count) { }

        void ForChildren(System.Action<ParticleSystem> a)
        {
            foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true))
            {
                if ((object)p != (object)this) a(p);
            }
        }
    }

    public enum ParticleSystemSimulationSpace
    {
        Local = 0,
        World = 1,
    }

    public enum ParticleSystemRenderMode
    {
        Billboard = 0,
        Stretch = 1,
        HorizontalBillboard = 2,
        VerticalBillboard = 3,
        Mesh = 4,
    }

    public sealed partial class ParticleSystemRenderer : Renderer
    {
        public ParticleSystemRenderMode renderMode { get; set; }
        public float lengthScale { get; set; } = 2f;
        public float velocityScale { get; set; }
        public float cameraVelocityScale { get; set; }
        public float maxParticleSize { get; set; } = 0.5f;
    }

    public sealed partial class NavMeshAgent : Behaviour
    {
        Vector3 m_Destination;

        public Vector3 destination
        {
            get { return m_Destination; }
            set { SetDestination(value); }
        }
        public bool SetDestination(Vector3 target)
        {
            m_Destination = target;
            hasPath = true;
            return true;
        }
        public float speed { get; set; } = 3.5f;
        public float angularSpeed { get; set; } = 120f;
        public float acceleration { get; set; } = 8f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        public bool updatePosition { get; set; } = true;
        public bool updateRotation { get; set; } = true;
        public bool autoBraking { get; set; } = true;
        public bool autoRepath { get; set; } = true;
        public bool hasPath { get; private set; }
        public bool pathPending { get { return false; } }
        public bool isStopped { get; set; }
        public bool isOnNavMesh { get { return true; } }
        public Vector3 velocity { get; set; }
        public Vector3 nextPosition
        {
            get { return transform.position; }
            set { transform.position = value; }
        }
        public Vector3 steeringTarget { get { return m_Destination; } }
        public Vector3 desiredVelocity { get { return Vector3.zero; } }
        public float remainingDistance { get { return hasPath ? Vector3.Distance(transform.position, m_Destination) : 0f; } }
        public int areaMask { get; set; } = -1;
        public int walkableMask { get; set; } = -1;
        public int avoidancePriority { get; set; } = 50;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; }

        public bool Warp(Vector3 newPosition)
        {
            transform.position = newPosition;
            return true;
        }
        public void Move(Vector3 offset) { transform.position += offset; }
        public void Stop() { isStopped = true; }
        public void Stop(bool stopUpdates) { isStopped = true; }
        public void Resume() { isStopped = false; }
        public void ResetPath() { hasPath = false; }
    }

    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance = 0,
        LowQualityObstacleAvoidance = 1,
        MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3,
        HighQualityObstacleAvoidance = 4,
    }
}
