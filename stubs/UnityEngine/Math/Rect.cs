// Stand-in for Unity's Rect: an axis-aligned 2D rectangle (only its corner is read).
namespace UnityEngine
{
    public partial struct Rect
    {
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; }

        public float x { get; }
        public float y { get; }
    }
}
