// Stand-in for the engine's RenderSettings (not Unity): keeps the scene render settings set on it.
namespace UnityEngine
{
    public sealed partial class RenderSettings
    {
        public static bool fog { get; set; }
    }
}
