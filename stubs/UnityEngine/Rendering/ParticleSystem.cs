// Stand-in for Unity's ParticleSystem: holds its speed; stopping shows nothing.
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
        public float playbackSpeed { get; set; } = 1f;

        public void Stop() { }
    }
}
