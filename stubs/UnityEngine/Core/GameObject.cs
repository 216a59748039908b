// Stand-in for Unity's GameObject: components, activation, tags, finding by name/tag/path (blank placeholders), SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroy;
        internal bool m_InWorld;
        readonly Transform m_Transform;

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool register)
        {
            this.name = name;
            // Every object gets a RectTransform here, where Unity gives an object outside a UI a
            // plain Transform.
            m_Transform = new RectTransform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            if (register) RegisterTree();
        }

        // Puts a new tree into the running world (not for prefab assets).
        internal void RegisterTree()
        {
            if (EngineHost.LoadingAsset) return;
            foreach (GameObject go in transform.SelfAndDescendants())
            {
                if (go.m_InWorld) continue;
                go.m_InWorld = true;
                if (go.transform.parent == null) EngineHost.AddRoot(go);
                foreach (Component c in go.m_Components) if (c is MonoBehaviour mb) EngineHost.Track(mb);
            }
            EngineHost.Refresh(this, true);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any string is taken as a tag, where Unity throws for a tag that is not defined in the
        /// project.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.parent) if (!t.gameObject.m_ActiveSelf) return false;
                return !m_Destroyed;
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            m_ActiveSelf = value;
            EngineHost.Refresh(this, true);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = AddComponentInternal(type, false);
            if (m_InWorld && c is MonoBehaviour mb) { EngineHost.Track(mb); EngineHost.Refresh(this); }
            return c;
        }
        internal Component AddComponentInternal(Type type, bool blank)
        {
            if (type == typeof(Transform) || type == typeof(RectTransform)) return m_Transform;
            var c = (Component)Activator.CreateInstance(EngineHost.Concrete(type), true);
            c.m_GameObject = this;
            c.m_Blank = blank;
            m_Components.Add(c);
            return c;
        }

        // An engine component that a lookup may add blank: not a Transform, not a script, except the UI behaviours.
        static bool IsBuiltIn(Type t)
        {
            if (t.Assembly != typeof(Object).Assembly || !typeof(Component).IsAssignableFrom(t) || typeof(Transform).IsAssignableFrom(t)) return false;
            return !typeof(MonoBehaviour).IsAssignableFrom(t) || typeof(EventSystems.UIBehaviour).IsAssignableFrom(t);
        }
        Component Blank(Type t)
        {
            return IsBuiltIn(t) ? AddComponentInternal(t, true) : null;
        }

        Component Find(Type type)
        {
            foreach (Component c in m_Components) if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        /// <summary>
        /// A missing engine component is added blank and returned, where Unity returns null;
        /// scripts and Transforms still give null.
        /// </summary>
        public Component GetComponent(Type type) { return Find(type) ?? Blank(type); }
        public T[] GetComponents<T>() { return m_Components.Where(c => !c.m_Destroyed && c is T).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        Component GetComponentInChildren(Type type, bool includeInactive)
        {
            foreach (GameObject go in transform.SelfAndDescendants())
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                Component c = go.Find(type);
                if (c != null) return c;
            }
            return Blank(type);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return transform.SelfAndDescendants().Where(go => includeInactive || go.activeInHierarchy).SelectMany(go => go.GetComponents<T>()).ToArray();
        }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.Find(typeof(T));
                if (c != null) return (T)(object)c;
            }
            return (T)(object)Blank(typeof(T));
        }

        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || c.m_Destroyed || EngineHost.FindMethod(c.GetType(), methodName, value) == null) continue;
                received = true;
                EngineHost.Message(mb, methodName, value);
            }
            if (!received)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // Lookups: an object the scene does not hold is a blank placeholder, made on first lookup and kept.
        public static GameObject Find(string name)
        {
            string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
            bool anyInactive = false;
            foreach (GameObject root in EngineHost.Roots())
            {
                if (parts.Length > 1)
                {
                    if (root.name != parts[0]) continue;
                    Transform t = root.transform.FindExisting(parts[1]);
                    if (t != null) { if (t.gameObject.activeInHierarchy) return t.gameObject; anyInactive = true; }
                    continue;
                }
                foreach (GameObject go in root.transform.SelfAndDescendants())
                    if (go.name == name) { if (go.activeInHierarchy) return go; anyInactive = true; }
            }
            if (anyInactive) return null;
            // A name matching nothing in the scene makes a new object, which stays in the world,
            // where Unity returns null; a match that is only inactive still gives null, as in
            // Unity.
            GameObject placeholder = new GameObject(parts[0]);
            return parts.Length == 1 ? placeholder : placeholder.transform.Find(parts[1]).gameObject;
        }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            // When no active object has the tag, a new object carrying it is made, where Unity
            // returns null.
            return FindGameObjectsWithTag(tag).FirstOrDefault() ?? new GameObject(tag) { tag = tag };
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return EngineHost.AllObjects().Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
        }
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            // No MeshFilter is added, and every type but Sphere and Capsule gets a BoxCollider,
            // where Unity adds a MeshFilter and gives Plane and Quad a MeshCollider.
            go.AddComponent(type == PrimitiveType.Sphere ? typeof(SphereCollider) : type == PrimitiveType.Capsule ? typeof(CapsuleCollider) : typeof(BoxCollider));
            return go;
        }
    }
}
