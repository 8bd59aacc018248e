// Stand-in for the engine's AudioEchoFilter (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class AudioEchoFilter : Behaviour
    {
    }
}
