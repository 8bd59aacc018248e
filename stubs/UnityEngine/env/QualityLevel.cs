// Stand-in for the engine's QualityLevel enum (not Unity): the names QualityLevelWrap publishes, in its order.
namespace UnityEngine
{
    public enum QualityLevel
    {
        Fastest,
        Fast,
        Simple,
        Good,
        Beautiful,
        Fantastic,
    }
}
