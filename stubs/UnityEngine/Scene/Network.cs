// Stand-in for the engine's legacy networking types (not Unity): no peers exist; values are kept.
namespace UnityEngine
{
    public partial struct NetworkPlayer
    {
        internal int m_Index;

        public NetworkPlayer(string ip, int port) { m_Index = 0; }

        public string ipAddress { get { return "0.0.0.0"; } }
        public int port { get { return 0; } }
        public string guid { get { return m_Index.ToString(); } }
        public string externalIP { get { return "0.0.0.0"; } }
        public int externalPort { get { return 0; } }
        public override string ToString() { return m_Index.ToString(); }
        public static bool operator ==(NetworkPlayer lhs, NetworkPlayer rhs) { return lhs.m_Index == rhs.m_Index; }
        public static bool operator !=(NetworkPlayer lhs, NetworkPlayer rhs) { return lhs.m_Index != rhs.m_Index; }
        public override bool Equals(object other) { return other is NetworkPlayer && ((NetworkPlayer)other).m_Index == m_Index; }
        public override int GetHashCode() { return m_Index; }
    }

    public partial struct NetworkViewID
    {
        internal int m_ID;

        public static NetworkViewID unassigned { get { return new NetworkViewID(); } }
        public bool isMine { get { return true; } }
        public NetworkPlayer owner { get { return new NetworkPlayer(); } }
        public override string ToString() { return "ViewID " + m_ID; }
        public static bool operator ==(NetworkViewID lhs, NetworkViewID rhs) { return lhs.m_ID == rhs.m_ID; }
        public static bool operator !=(NetworkViewID lhs, NetworkViewID rhs) { return lhs.m_ID != rhs.m_ID; }
        public override bool Equals(object other) { return other is NetworkViewID && ((NetworkViewID)other).m_ID == m_ID; }
        public override int GetHashCode() { return m_ID; }
    }

    public partial struct NetworkMessageInfo
    {
        public double timestamp { get { return 0.0; } }
        public NetworkPlayer sender { get { return new NetworkPlayer(); } }
        public NetworkView networkView { get { return null; } }
    }

    public sealed partial class NetworkView : Behaviour
    {
        public Component observed { get; set; }
        public NetworkStateSynchronization stateSynchronization { get; set; } = NetworkStateSynchronization.ReliableDeltaCompressed;
        public NetworkViewID viewID { get; set; }
        public int group { get; set; }
        public NetworkPlayer owner { get { return viewID.owner; } }

        public void RPC(string name, NetworkPlayer target, params object[] args) { }
        public bool SetScope(NetworkPlayer player, bool relevancy) { return false; }
        public static NetworkView Find(NetworkViewID viewID)
        {
            foreach (Object o in FindObjectsOfType(typeof(NetworkView)))
            {
                NetworkView v = (NetworkView)o;
                if (v.viewID == viewID) return v;
            }
            return null;
        }
    }
}
