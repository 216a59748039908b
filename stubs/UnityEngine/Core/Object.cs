// Stand-in for Unity's Object: names, Unity's null rules, Instantiate, Destroy, DontDestroyOnLoad, finding objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        internal bool m_Destroyed;
        string m_Name = "";

        public virtual string name { get { return m_Name; } set { m_Name = value; } }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        // Destroyed objects, and components made with `new` instead of AddComponent, compare equal to null.
        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed || o is Component c && ReferenceEquals(c.m_GameObject, null); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public static Object Instantiate(Object original) { return Cloner.Clone(original, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Cloner.Clone(original, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            EngineHost.ScheduleDestroy(obj, Time.time + t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go) go.transform.root.gameObject.m_DontDestroy = true;
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
        public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
        public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var list = new List<Object>();
            foreach (GameObject go in EngineHost.AllObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) list.Add(go);
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c) && (!(c is Behaviour b) || b.enabled)) list.Add(c);
            }
            return list.ToArray();
        }
    }

    // Copies an object tree as Instantiate does: serialized fields are copied, references inside the copy point into the copy.
    static class Cloner
    {
        // The copy is a root: at the given place, or where the original is.
        public static Object Clone(Object original, Vector3? pos, Quaternion? rot)
        {
            if (ReferenceEquals(original, null) || original.m_Destroyed) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                var copy = (Object)Activator.CreateInstance(original.GetType(), true);
                CopyFields(original, copy, new Dictionary<Object, Object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            EngineHost.BeginBatch();
            GameObject root;
            try
            {
                root = CopyTree(src, map);
                root.name = src.name + "(Clone)";
                Transform t = root.transform;
                t.position = pos ?? src.transform.position;
                t.rotation = rot ?? src.transform.rotation;
                foreach (var pair in map) CopyFields(pair.Key, pair.Value, map);
                root.RegisterTree();
            }
            finally { EngineHost.EndBatch(); }
            if (original is GameObject) return root;
            return map[original];
        }

        static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, false);
            go.tag = src.tag; go.m_ActiveSelf = src.m_ActiveSelf;
            map[src] = go; map[src.transform] = go.transform;
            go.transform.localPosition = src.transform.localPosition;
            go.transform.localRotation = src.transform.localRotation;
            go.transform.localScale = src.transform.localScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform || c.m_Destroyed) continue;
                map[c] = go.AddComponentInternal(c.GetType(), c.m_Blank);
            }
            foreach (Transform child in src.transform.m_Children.ToArray())
            {
                CopyTree(child.gameObject, map).transform.SetParentRaw(go.transform);
            }
            return go;
        }

        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
        static FieldInfo[] Fields(Type type)
        {
            lock (fieldCache)
            {
                if (fieldCache.TryGetValue(type, out var fs)) return fs;
                var list = new List<FieldInfo>();
                bool engine = type.Assembly == typeof(Object).Assembly;
                for (Type t = type; t != null && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
                {
                    bool tEngine = t.Assembly == typeof(Object).Assembly;
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.IsNotSerialized || f.IsInitOnly) continue;
                        if (tEngine || f.IsPublic || f.IsDefined(typeof(SerializeField), true)) list.Add(f);
                    }
                }
                return fieldCache[type] = list.ToArray();
            }
        }

        public static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            if (from is GameObject || from is Transform) return;
            foreach (FieldInfo f in Fields(from.GetType()))
                f.SetValue(to, CopyValue(f.GetValue(from), map));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            switch (v)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case string _: return v;
                // The copy gets a new, empty event, so listeners set on the original are not
                // carried over; Unity's Instantiate copies an event's persistent listeners along
                // with the other serialized data.
                case Events.UnityEventBase _: return Activator.CreateInstance(v.GetType());
                case Array a:
                    {
                        var copy = (Array)a.Clone();
                        for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(copy.GetValue(i), map), i);
                        return copy;
                    }
                case IList l when v.GetType().IsGenericType:
                    {
                        var copy = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object e in l) copy.Add(CopyValue(e, map));
                        return copy;
                    }
                // Any other value is shared by reference, including instances of plain
                // serializable classes, which Unity's Instantiate gives the copy as separate
                // instances of its own.
                default: return v;
            }
        }
    }
}
