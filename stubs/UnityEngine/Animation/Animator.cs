// Stand-in for Unity's Animator: holds parameters and the last played state (the state a trigger leads to: mapped by the host or a prefab, else the trigger's own name); normalizedTime runs 1 per game second.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> m_Ints = new Dictionary<string, int>();
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        string m_State = "";
        float m_Normalized;
        float m_LastTime = Time.time;
        float m_Speed = 1f;
        internal Dictionary<string, string> stateOnTrigger = new Dictionary<string, string>();

        public float speed { get { Advance(); return m_Speed; } set { Advance(); m_Speed = value; } }

        void Advance()
        {
            float now = Time.time;
            if (enabled && m_GameObject != null && m_GameObject.activeInHierarchy) m_Normalized += (now - m_LastTime) * m_Speed;
            m_LastTime = now;
        }

        public void SetTrigger(string name) { m_Bools[name] = true; Enter(name); }
        public void ResetTrigger(string name) { m_Bools[name] = false; }
        public void SetBool(string name, bool value) { m_Bools[name] = value; if (value) Enter(name); }
        public bool GetBool(string name) { bool v; return m_Bools.TryGetValue(name, out v) && v; }
        // An int leads to the state mapped to "name=value" (the controller's transitions on it), if the host or prefab maps one.
        public void SetInteger(string name, int value) { m_Ints[name] = value; string state; if (stateOnTrigger.TryGetValue(name + "=" + value, out state)) Play(state); }
        public int GetInteger(string name) { int v; return m_Ints.TryGetValue(name, out v) ? v : 0; }
        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public float GetFloat(string name) { float v; return m_Floats.TryGetValue(name, out v) ? v : 0f; }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            Advance();
            m_State = stateName ?? "";
            m_Normalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
        }

        // A trigger or bool leads to the state the host or prefab maps it to, else to the state of its own name.
        // "Death" has no way out, as in the game's controllers.
        void Enter(string parameter)
        {
            if (m_State == "Death") return;
            string state;
            Play(stateOnTrigger.TryGetValue(parameter, out state) ? state : parameter);
        }

        // As Unity (keepAnimatorStateOnDisable false): a deactivated Animator goes back to its default state and parameters.
        internal void ResetOnDisable()
        {
            m_Bools.Clear(); m_Ints.Clear(); m_Floats.Clear();
            m_State = ""; m_Normalized = 0f; m_LastTime = Time.time;
        }

        public void Update(float deltaTime) { Advance(); m_Normalized += deltaTime * m_Speed; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            Advance();
            return new AnimatorStateInfo(m_State, m_Normalized, m_Speed);
        }
    }

    public partial struct AnimatorStateInfo
    {
        readonly string m_Name;
        readonly float m_NormalizedTime;
        readonly float m_Speed;

        internal AnimatorStateInfo(string name, float normalizedTime, float speed) { m_Name = name; m_NormalizedTime = normalizedTime; m_Speed = speed; }

        public bool IsName(string name) { return m_Name != null && (name == m_Name || name == "Base Layer." + m_Name); }
        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return 1f; } }
        public float speed { get { return m_Speed; } }
    }
}
