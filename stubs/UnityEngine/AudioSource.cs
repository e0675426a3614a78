// A stand-in for the Unity engine: a component that plays sounds; nothing is heard.
namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        public void Play()
        {
        }

        public void PlayOneShot(AudioClip clip)
        {
        }
    }
}
