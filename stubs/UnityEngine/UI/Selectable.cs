// Stand-in for Unity's Selectable: interactable state; a pointer press selects it in the EventSystem.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class Selectable : UIBehaviour, IPointerDownHandler
    {
        public bool interactable { get; set; } = true;

        public void OnPointerDown(PointerEventData eventData)
        {
            if (IsActive() && interactable) EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }
}
