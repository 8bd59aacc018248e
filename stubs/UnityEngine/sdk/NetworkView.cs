// Stand-in for the engine's NetworkView (not the engine): no network, so this player owns every view and an RPC runs the [RPC] method of that name on this object's scripts.
using System.Reflection;

namespace UnityEngine
{
    public sealed partial class NetworkView : Behaviour
    {
        public bool isMine
        {
            get { return true; }
        }

        public void RPC(string name, RPCMode mode, params object[] args)
        {
            foreach (MonoBehaviour script in gameObject.GetComponents<MonoBehaviour>())
            {
                MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if (method != null && method.IsDefined(typeof(RPC), true))
                {
                    method.Invoke(script, args);
                }
            }
        }
    }

    public partial class Component
    {
        public NetworkView networkView
        {
            get { return GetComponent<NetworkView>(); }
        }
    }
}
