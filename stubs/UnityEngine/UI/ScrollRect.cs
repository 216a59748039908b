// Stand-in for Unity's ScrollRect: holds its normalized scroll position, which a drag moves.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler
    {
        Vector2 m_Normalized, m_DragStart, m_Dragged;

        public float horizontalNormalizedPosition { get { return m_Normalized.x; } set { Move(new Vector2(value, m_Normalized.y)); } }

        // As Unity's normalizedPosition: a move within 1E-05 of where it is does nothing.
        void Move(Vector2 to)
        {
            float dx = m_Normalized.x - to.x, dy = m_Normalized.y - to.y;
            if (dx * dx + dy * dy < 1E-05f * 1E-05f) return;
            m_Normalized = to;
        }

        public void OnBeginDrag(PointerEventData eventData) { m_DragStart = m_Normalized; m_Dragged = Vector2.zero; }
        // As Unity: the position follows the finger from where the drag began; past either end it gives way less and less
        // (Unity's elastic rubber band, the view as large as the screen and one content unit).
        public void OnDrag(PointerEventData eventData)
        {
            if (!IsActive()) return;
            m_Dragged.x += eventData.delta.x;
            m_Dragged.y += eventData.delta.y;
            Move(new Vector2(Elastic(m_DragStart.x - m_Dragged.x / Screen.width), Elastic(m_DragStart.y - m_Dragged.y / Screen.height)));
        }
        static float Elastic(float v)
        {
            float over = v < 0f ? v : v > 1f ? v - 1f : 0f;
            if (over == 0f) return v;
            return v - over + (1f - 1f / (Mathf.Abs(over) * 0.55f + 1f)) * Mathf.Sign(over);
        }
    }
}
