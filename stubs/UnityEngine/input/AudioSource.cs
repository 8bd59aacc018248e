// Stand-in for the engine's AudioSource (not Unity), as far as the input part uses it: keeps volume and pitch; nothing plays.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }
    }
}
