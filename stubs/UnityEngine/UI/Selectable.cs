// Stand-in for Unity's Selectable: interactable state; a pointer press selects it in the EventSystem.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Selectable : UIBehaviour, IPointerDownHandler
    {
        public bool interactable { get; set; } = true;

        public virtual bool IsInteractable() { return interactable; }

        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left) return;
            if (IsActive() && IsInteractable()) EventSystem.current.SetSelectedGameObject(gameObject, eventData);
        }
    }
}
