// Stand-in for Unity's RectTransform: a Transform whose anchoredPosition is the local x/y.
namespace UnityEngine
{
    public sealed partial class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get { Vector3 p = localPosition; return new Vector2(p.x, p.y); } }
    }
}
