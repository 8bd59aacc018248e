// Stand-in for the engine's JointTranslationLimits2D (not Unity): the type only, as its Lua wrap registers it.
namespace UnityEngine
{
    public partial struct JointTranslationLimits2D
    {
    }
}
