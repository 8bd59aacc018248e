// Stand-in for the engine's AudioClip (not Unity): a named clip with a length; nothing plays.
namespace UnityEngine
{
    public sealed partial class AudioClip : Object
    {
        public float length { get; set; }
        public int samples { get; set; }
        public int channels { get; set; } = 1;
        public int frequency { get; set; } = 44100;
    }
}
