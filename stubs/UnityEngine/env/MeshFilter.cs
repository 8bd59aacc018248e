// Stand-in for the engine's MeshFilter (not Unity): a component that marks an object carrying a mesh.
namespace UnityEngine
{
    public sealed partial class MeshFilter : Component
    {
    }
}
