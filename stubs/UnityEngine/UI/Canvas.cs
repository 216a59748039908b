// Stand-in for Unity's Canvas: holds its render settings.
namespace UnityEngine
{
    public sealed partial class Canvas : Behaviour
    {
        public float planeDistance { get; } = 100f;
    }
}
