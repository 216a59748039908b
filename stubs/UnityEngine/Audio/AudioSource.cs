// Stand-in for Unity's AudioSource: holds clip, settings and whether it was told to play.
namespace UnityEngine
{
    public partial class AudioSource : Behaviour
    {
        bool m_Playing;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying { get { return m_Playing && enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }
        internal AudioClip lastOneShot;

        public void Play() { if (clip != null) m_Playing = true; }
        public void PlayOneShot(AudioClip clip) { lastOneShot = clip; }
        public void PlayOneShot(AudioClip clip, float volumeScale) { lastOneShot = clip; }
        public void Stop() { m_Playing = false; }
        public void Pause() { m_Playing = false; }
    }
}
