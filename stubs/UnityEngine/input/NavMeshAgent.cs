// Stand-in for the engine's NavMeshAgent (not Unity), as far as MovingManager uses it: a component MovingManager looks up.
namespace UnityEngine
{
    public partial class NavMeshAgent : Behaviour
    {
    }
}
