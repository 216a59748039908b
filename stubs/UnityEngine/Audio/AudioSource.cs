// Stand-in for Unity's AudioSource: holds clip and settings; playing makes no sound.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public bool playOnAwake { get; set; } = true;

        public void Play() { }
        public void Stop() { }
    }
}
