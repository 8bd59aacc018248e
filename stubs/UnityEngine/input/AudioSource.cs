// Stand-in for the engine's AudioSource (not Unity), as far as iTween's Stab uses it: nothing plays.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
        }
    }
}
