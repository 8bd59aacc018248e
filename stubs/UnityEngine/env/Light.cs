// Stand-in for the engine's Light (not Unity): a component that marks a light; its transform gives the direction.
namespace UnityEngine
{
    public sealed partial class Light : Behaviour
    {
    }
}
