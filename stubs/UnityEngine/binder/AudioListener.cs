// Stand-in for the engine's AudioListener (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class AudioListener : Behaviour
    {
    }
}
