// Stand-in for Unity's ParticleSystem: holds whether it was told to play and its speed.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        bool m_Playing;

        public float playbackSpeed { get; set; } = 1f;
        public bool isPlaying { get { return m_Playing; } }

        public void Play() { Play(true); }
        public void Play(bool withChildren) { foreach (ParticleSystem p in withChildren ? Children() : new[] { this }) p.m_Playing = true; }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { foreach (ParticleSystem p in withChildren ? Children() : new[] { this }) p.m_Playing = false; }
        public void Clear() { }
        public void Clear(bool withChildren) { }

        ParticleSystem[] Children() { return m_GameObject == null ? new[] { this } : m_GameObject.GetComponentsInChildren<ParticleSystem>(true); }
    }
}
