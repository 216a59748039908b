// Stand-in for Unity's Animator: holds parameters and the last played state (the state a trigger leads to: mapped by the host or a prefab, else the trigger's own name); normalizedTime runs 1 per game second.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
        string m_State = "";
        float m_Normalized;
        float m_LastTime = Time.time;
        float m_Speed = 1f;
        internal Dictionary<string, string> stateOnTrigger = new Dictionary<string, string>();

        public float speed { set { Advance(); m_Speed = value; } }

        void Advance()
        {
            float now = Time.time;
            if (enabled && m_GameObject != null && m_GameObject.activeInHierarchy) m_Normalized += (now - m_LastTime) * m_Speed;
            m_LastTime = now;
        }

        public void SetTrigger(string name) { m_Bools[name] = true; Enter(name); }
        // A bool turned on leads to its state; turned off, it leaves that state for the default one.
        public void SetBool(string name, bool value)
        {
            bool was = GetBool(name);
            m_Bools[name] = value;
            if (value && !was) Enter(name);
            else if (!value && was && m_State == StateOf(name)) Play("");
        }
        public bool GetBool(string name) { bool v; return m_Bools.TryGetValue(name, out v) && v; }
        // An int leads to the state mapped to "name=value" (the controller's transitions on it), if the host or prefab maps one.
        public void SetInteger(string name, int value) { string state; if (stateOnTrigger.TryGetValue(name + "=" + value, out state)) Play(state); }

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
            if (m_State != "Death") Play(StateOf(parameter));
        }
        string StateOf(string parameter) { string state; return stateOnTrigger.TryGetValue(parameter, out state) ? state : parameter; }

        // As Unity (keepAnimatorStateOnDisable false): a deactivated Animator goes back to its default state and parameters.
        internal void ResetOnDisable()
        {
            m_Bools.Clear();
            m_State = ""; m_Normalized = 0f; m_LastTime = Time.time;
        }

        public void Update(float deltaTime) { Advance(); m_Normalized += deltaTime * m_Speed; }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            Advance();
            return new AnimatorStateInfo(m_State, m_Normalized);
        }
    }

    public partial struct AnimatorStateInfo
    {
        readonly string m_Name;
        readonly float m_NormalizedTime;

        internal AnimatorStateInfo(string name, float normalizedTime) { m_Name = name; m_NormalizedTime = normalizedTime; }

        public bool IsName(string name) { return m_Name != null && (name == m_Name || name == "Base Layer." + m_Name); }
        public float normalizedTime { get { return m_NormalizedTime; } }
    }
}
