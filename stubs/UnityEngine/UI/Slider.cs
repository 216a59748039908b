// Stand-in for Unity's Slider: value is clamped to its range and calls onValueChanged when it changes.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public partial class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_Value;
        float m_MaxValue = 1f;

        public SliderEvent onValueChanged { get; } = new SliderEvent();
        public float maxValue { set { m_MaxValue = value; this.value = m_Value; } }
        public float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp(value, 0f, m_MaxValue);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}
