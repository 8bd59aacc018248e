// Stand-in for the engine's CharacterInfo (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct CharacterInfo
    {
    }
}
