// Stand-in for Unity's GameObject: components, activation, tags, finding by name/tag/path (blank placeholders), SendMessage.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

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
            foreach (GameObject go in transform.SelfAndDescendants()) EngineHost.Refresh(go);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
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
            foreach (GameObject go in transform.SelfAndDescendants()) EngineHost.Refresh(go);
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

        internal static bool IsBuiltIn(Type t)
        {
            return t.Assembly == typeof(Object).Assembly && typeof(Component).IsAssignableFrom(t) && !typeof(Transform).IsAssignableFrom(t) && !typeof(MonoBehaviour).IsAssignableFrom(t) || t.Assembly == typeof(Object).Assembly && typeof(EventSystems.UIBehaviour).IsAssignableFrom(t);
        }
        internal Component Blank(Type t)
        {
            return IsBuiltIn(t) ? AddComponentInternal(t, true) : null;
        }

        Component Find(Type type)
        {
            foreach (Component c in m_Components) if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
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

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || c.m_Destroyed) continue;
                MethodInfo m = EngineHost.FindMethod(c.GetType(), methodName, value);
                if (m == null) continue;
                received = true;
                EngineHost.Call(mb, m, m.GetParameters().Length == 0 ? null : new[] { value });
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // Lookups: an object the scene does not hold is a blank placeholder, made on first lookup and kept.
        public static GameObject Find(string name)
        {
            string path = name.TrimStart('/');
            string[] parts = path.Split('/');
            bool anyInactive = false;
            foreach (GameObject root in EngineHost.Roots())
            {
                if (path.Contains("/"))
                {
                    if (root.name != parts[0]) continue;
                    Transform t = root.transform.FindExisting(string.Join("/", parts.Skip(1)));
                    if (t != null) { if (t.gameObject.activeInHierarchy) return t.gameObject; anyInactive = true; }
                    continue;
                }
                foreach (GameObject go in root.transform.SelfAndDescendants())
                    if (go.name == name) { if (go.activeInHierarchy) return go; anyInactive = true; }
            }
            if (anyInactive) return null;
            GameObject placeholder = new GameObject(parts[0]);
            return parts.Length == 1 ? placeholder : placeholder.transform.Find(string.Join("/", parts.Skip(1))).gameObject;
        }
        public static GameObject FindGameObjectWithTag(string tag)
        {
            GameObject found = FindGameObjectsWithTag(tag).FirstOrDefault();
            return found ?? new GameObject(tag) { tag = tag };
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return EngineHost.AllObjects().Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
        }
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshRenderer>();
            go.AddComponent(type == PrimitiveType.Sphere ? typeof(SphereCollider) : type == PrimitiveType.Capsule ? typeof(CapsuleCollider) : typeof(BoxCollider));
            return go;
        }
    }
}
