// Stand-in for the engine's HumanDescription (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct HumanDescription
    {
    }
}
