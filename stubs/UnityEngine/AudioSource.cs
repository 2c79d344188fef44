// Stand-in for the Unity engine (not rebuilt): a sound player; there is no audio device, so a
// clip played is not heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
        }
    }
}
