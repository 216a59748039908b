// Stand-in for Unity's Graphic: holds its colour; a fade shows nothing.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract partial class Graphic : UIBehaviour
    {
        public Color color { get; set; } = Color.white;
        public RectTransform rectTransform { get { return transform as RectTransform ?? GetComponent<RectTransform>(); } }

        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { }
    }
}
