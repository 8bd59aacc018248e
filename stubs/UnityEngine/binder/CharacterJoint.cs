// Stand-in for the engine's CharacterJoint (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class CharacterJoint : Joint
    {
    }
}
