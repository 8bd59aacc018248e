// Stand-in for the engine's GUILayer (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial class GUILayer : Behaviour
    {
    }
}
