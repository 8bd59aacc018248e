// Stand-in for the engine's AudioChorusFilter (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class AudioChorusFilter : Behaviour
    {
    }
}
