// Stand-in for the engine's AudioSource (not Unity), as far as the input part uses it beyond the ngui part: nothing plays.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }
    }
}
