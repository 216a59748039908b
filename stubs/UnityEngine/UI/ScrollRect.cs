// Stand-in for Unity's ScrollRect: holds its content and normalized scroll position, calling onValueChanged when it moves.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        Vector2 m_Normalized, m_DragStart, m_Dragged;

        public MovementType movementType { get; set; } = MovementType.Elastic;

        public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
        public RectTransform content { get; set; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;

        public Vector2 normalizedPosition
        {
            get { return m_Normalized; }
            set { if (m_Normalized == value) return; m_Normalized = value; onValueChanged.Invoke(value); }
        }
        public float horizontalNormalizedPosition { get { return m_Normalized.x; } set { normalizedPosition = new Vector2(value, m_Normalized.y); } }
        public float verticalNormalizedPosition { get { return m_Normalized.y; } set { normalizedPosition = new Vector2(m_Normalized.x, value); } }

        public virtual void OnBeginDrag(PointerEventData eventData) { m_DragStart = m_Normalized; m_Dragged = Vector2.zero; }
        // As Unity: the position follows the finger from where the drag began; past either end Clamped stops,
        // Elastic (the default) gives way less and less (Unity's rubber band, the view as wide as one content unit).
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!IsActive() || eventData.button != PointerEventData.InputButton.Left) return;
            float w = content != null ? content.rect.width : Screen.width;
            float h = content != null ? content.rect.height : Screen.height;
            m_Dragged += eventData.delta;
            Vector2 n = m_Normalized;
            if (horizontal && w > 0f) n.x = Bounded(m_DragStart.x - m_Dragged.x / w);
            if (vertical && h > 0f) n.y = Bounded(m_DragStart.y - m_Dragged.y / h);
            normalizedPosition = n;
        }
        float Bounded(float v)
        {
            float over = v < 0f ? v : v > 1f ? v - 1f : 0f;
            if (over == 0f || movementType == MovementType.Unrestricted) return v;
            if (movementType == MovementType.Clamped) return v - over;
            return v - over + (1f - 1f / (Mathf.Abs(over) * 0.55f + 1f)) * Mathf.Sign(over);
        }
        public virtual void OnEndDrag(PointerEventData eventData) { }
    }
}
