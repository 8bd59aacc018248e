// Stand-in for the engine's Skybox (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class Skybox : Behaviour
    {
    }
}
