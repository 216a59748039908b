// Stand-in for Unity's ScrollRect: holds its content and normalized scroll position, calling onValueChanged when it moves.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 m_Normalized;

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

        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!IsActive() || eventData.button != PointerEventData.InputButton.Left) return;
            float w = content != null ? content.rect.width : Screen.width;
            float h = content != null ? content.rect.height : Screen.height;
            Vector2 n = m_Normalized;
            if (horizontal && w > 0f) n.x = Mathf.Clamp01(n.x - eventData.delta.x / w);
            if (vertical && h > 0f) n.y = Mathf.Clamp01(n.y - eventData.delta.y / h);
            normalizedPosition = n;
        }
        public virtual void OnEndDrag(PointerEventData eventData) { }
    }
}
