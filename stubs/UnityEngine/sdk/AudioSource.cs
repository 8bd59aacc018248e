// Stand-in for the engine's AudioSource (not the engine): keeps the clip set on it; Play makes no sound.
namespace UnityEngine
{
    public sealed partial class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public void Play()
        {
        }
    }
}
