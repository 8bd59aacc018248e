// Stand-in for the engine's AudioReverbFilter (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class AudioReverbFilter : Behaviour
    {
    }
}
