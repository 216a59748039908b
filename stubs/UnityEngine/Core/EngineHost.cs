// Stand-in for Unity's player loop: the world of objects, script lifecycle, coroutines, Invoke, Destroy, scene loading.
// The host example and the tests drive it: Reset, Scenes, LoadScene, Step, Run.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        // Scene names match without regard to case, as Unity's do.
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>(StringComparer.OrdinalIgnoreCase);
        public static event Action<string> SceneLoaded;
        public static readonly List<Exception> Exceptions = new List<Exception>();
        public static bool QuitRequested { get; private set; }
        /// <summary>
        /// Each Step stands for one frame of this fixed length, where Unity's frames last as long
        /// as they take.
        /// </summary>
        public const float FrameTime = 1f / 45f;

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<GameObject> pending = new List<GameObject>();
        static int batch;
        static string pendingScene;
        static readonly List<AsyncOperation> sceneOps = new List<AsyncOperation>();
        static int frameCount;
        internal static string activeScene = "";
        internal static bool LoadingAsset;

        class InvokeEntry { public MonoBehaviour Owner; public string Name; public float At; }

        public static void Reset(string persistentDataPath, RuntimePlatform platform = RuntimePlatform.Android)
        {
            // Android, the game's own target, or IPhonePlayer for the iOS-only code; never a desktop or editor
            // platform, on which the game grants purchases without payment.
            if (platform != RuntimePlatform.Android && platform != RuntimePlatform.IPhonePlayer)
                throw new ArgumentException("The stand-in runs the game as on Android or IPhonePlayer, not " + platform);
            foreach (GameObject r in roots.ToArray())
                foreach (GameObject g in r.transform.SelfAndDescendants())
                {
                    g.m_Destroyed = true;
                    foreach (Component c in g.m_Components) c.m_Destroyed = true;
                }
            roots.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); pending.Clear(); sceneOps.Clear();
            Exceptions.Clear();
            batch = 0; pendingScene = null; activeScene = ""; frameCount = 0; QuitRequested = false;
            Time.Reset(); Input.Reset(); Physics.Reset(); AssetFiles.Reset(); AssetBundle.Reset();
            Application.persistentDataPath = persistentDataPath;
            Application.platform = platform;
            PlayerPrefs.Reset();
            Social.Reset();
        }

        public static void LoadScene(string name)
        {
            Action build;
            if (!Scenes.TryGetValue(name, out build))
            {
                // as Unity: the error, and the current scene stays
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            foreach (GameObject r in roots.ToArray()) if (!r.m_DontDestroy) DestroyNow(r);
            activeScene = name = Scenes.Keys.First(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
            BeginBatch();
            try { build(); } finally { EndBatch(); }
            if (SceneLoaded != null) SceneLoaded(name);
        }
        internal static void RequestScene(string name) { pendingScene = name; }
        internal static void RequestScene(AsyncOperation op) { sceneOps.Add(op); }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Ceiling(seconds / FrameTime - 1e-4);
            for (int i = 0; i < frames && !QuitRequested; i++) Step();
        }

        public static void Step()
        {
            frameCount++;
            Time.BeginFrame();
            Input.BeginFrame();
            while (Time.TakeFixedStep())
            {
                foreach (MonoBehaviour mb in Live(true)) Message(mb, "FixedUpdate");
                Physics.Simulate();
            }
            Time.EndFixed();
            // Start runs only after this frame's fixed steps, and Live(true) skips scripts that
            // have not started, so a new script gets no FixedUpdate until the next Step; Unity
            // calls Start before a script's first FixedUpdate.
            RunStarts();
            foreach (MonoBehaviour mb in Live(true)) Message(mb, "Update");
            RunInvokes();
            RunCoroutines(false);
            foreach (MonoBehaviour mb in Live(true)) Message(mb, "LateUpdate");
            // OnGUI is called once per Step here, where Unity calls it several times a frame, once
            // for each GUI event such as layout and repaint.
            foreach (MonoBehaviour mb in Live(true)) Message(mb, "OnGUI");
            RunCoroutines(true);
            RunDestroys();
            Networking.UnityWebRequest.Deliver();
            foreach (AsyncOperation op in sceneOps.ToArray())
            {
                // An allowed async scene load is done all at once at the end of this Step, with no
                // progress in between, where Unity spreads the load over frames.
                if (!op.allowSceneActivation) continue;
                sceneOps.Remove(op);
                LoadScene(op.sceneName);
                op.isDone = true;
            }
            if (pendingScene != null) { string s = pendingScene; pendingScene = null; LoadScene(s); }
        }

        // Calls OnApplicationPause on every script, as the device does when the app goes to the background and back.
        public static void ApplicationPause(bool paused)
        {
            foreach (MonoBehaviour mb in Live(false)) Message(mb, "OnApplicationPause", paused);
        }
        internal static void Quit()
        {
            foreach (MonoBehaviour mb in Live(false)) Message(mb, "OnApplicationQuit");
            QuitRequested = true;
        }

        // Also run by the host before it passes a click: as in Unity, new scripts start before the frame's input.
        internal static void RunStarts()
        {
            for (int guard = 0; guard < 100; guard++)
            {
                var todo = behaviours.Where(mb => !mb.m_Started && mb.m_OnEnabled && !mb.m_Destroyed).ToList();
                if (todo.Count == 0) return;
                foreach (MonoBehaviour mb in todo)
                {
                    if (mb.m_Started || !mb.m_OnEnabled || mb.m_Destroyed) continue;
                    mb.m_Started = true;
                    if (Message(mb, "Start") is IEnumerator e) StartCoroutine(mb, e, "Start");
                }
            }
        }

        static IEnumerable<MonoBehaviour> Live(bool startedOnly)
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_OnEnabled) continue;
                if (startedOnly && !mb.m_Started) continue;
                yield return mb;
            }
        }

        // ---- world ----
        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
        internal static IEnumerable<GameObject> Roots() { return roots.Where(r => !r.m_Destroyed).ToArray(); }
        internal static IEnumerable<GameObject> AllObjects() { return Roots().SelectMany(r => r.transform.SelfAndDescendants()).ToArray(); }
        internal static void Track(MonoBehaviour mb)
        {
            if (mb.GetType().Assembly == typeof(Object).Assembly) return;
            if (!behaviours.Contains(mb)) behaviours.Add(mb);
        }

        internal static Type Concrete(Type t)
        {
            if (!t.IsAbstract) return t;
            // Adding an abstract Collider or Renderer makes a BoxCollider or a MeshRenderer here,
            // where Unity cannot add an abstract component.
            if (t == typeof(Collider)) return typeof(BoxCollider);
            if (t == typeof(Renderer)) return typeof(MeshRenderer);
            return t;
        }

        internal static void BeginBatch() { batch++; }
        internal static void EndBatch()
        {
            if (--batch > 0) return;
            while (pending.Count > 0)
            {
                GameObject go = pending[0];
                pending.RemoveAt(0);
                Refresh(go);
            }
        }

        // Brings every script on the object in line with its active and enabled state: Awake, OnEnable, OnDisable.
        internal static void Refresh(GameObject go, bool recursive = false)
        {
            if (recursive) { foreach (GameObject g in go.transform.SelfAndDescendants()) Refresh(g); return; }
            if (!go.m_InWorld || go.m_Destroyed) return;
            if (batch > 0) { if (!pending.Contains(go)) pending.Add(go); return; }
            foreach (Component c in go.m_Components.ToArray())
            {
                if (c is Animator animator && !go.activeInHierarchy) animator.ResetOnDisable();
                if (!(c is MonoBehaviour mb) || mb.m_Destroyed || !behaviours.Contains(mb)) continue;
                if (go.activeInHierarchy && !mb.m_Awoken) { mb.m_Awoken = true; Message(mb, "Awake"); }
                bool on = go.activeInHierarchy && mb.enabled && mb.m_Awoken && !mb.m_Destroyed;
                if (on && !mb.m_OnEnabled) { mb.m_OnEnabled = true; Message(mb, "OnEnable"); }
                else if (!on && mb.m_OnEnabled) { mb.m_OnEnabled = false; Message(mb, "OnDisable"); }
                if (!go.activeInHierarchy) StopCoroutines(mb, x => true);
            }
        }

        // ---- messages ----
        static readonly Dictionary<(Type, string, bool), MethodInfo> methodCache = new Dictionary<(Type, string, bool), MethodInfo>();
        internal static MethodInfo FindMethod(Type type, string name, object arg)
        {
            var key = (type, name, arg != null);
            MethodInfo found;
            if (methodCache.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
            {
                var ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition).ToList();
                if (ms.Count == 0) continue;
                found = ms.FirstOrDefault(m => m.GetParameters().Length == (arg != null ? 1 : 0)) ?? ms[0];
                break;
            }
            return methodCache[key] = found;
        }

        internal static object Message(MonoBehaviour mb, string name, object arg = null)
        {
            MethodInfo m = FindMethod(mb.GetType(), name, arg);
            if (m == null) return null;
            return Call(mb, m, m.GetParameters().Length == 0 ? null : new[] { arg });
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
            catch (Exception e) { Debug.LogException(e); return null; }
        }

        internal static void Report(Exception e) { Exceptions.Add(e); }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            var c = new Coroutine { Owner = owner, MethodName = methodName };
            c.Stack.Push(routine);
            coroutines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in coroutines.ToArray())
                if (c.Owner == (object)owner && which(c)) { c.Done = true; coroutines.Remove(c); }
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.Done) { coroutines.Remove(c); continue; }
                if (c.Owner.m_Destroyed) { c.Done = true; coroutines.Remove(c); continue; }
                if (c.EndOfFrame != endOfFrame) continue;
                bool ready;
                switch (c.Wait)
                {
                    case Coroutine other: ready = other.Done; break;
                    case AsyncOperation op: ready = op.isDone; break;
                    default: ready = Time.time >= c.Until && c.WaitFrame < frameCount; break;
                }
                if (ready) Advance(c);
                if (c.Done) coroutines.Remove(c);
            }
        }

        static void Advance(Coroutine c)
        {
            c.Wait = null; c.EndOfFrame = false; c.Until = 0;
            while (true)
            {
                if (c.Done) return;
                if (c.Stack.Count == 0) { c.Done = true; return; }
                IEnumerator top = c.Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.Done = true; return; }
                if (c.Done) return;
                if (!moved) { c.Stack.Pop(); continue; }
                c.WaitFrame = frameCount;
                switch (top.Current)
                {
                    case WaitForSeconds w: c.Until = Time.time + w.m_Seconds; return;
                    case WaitForEndOfFrame _: c.EndOfFrame = true; return;
                    case Coroutine other: if (!other.Done) { c.Wait = other; return; } continue;
                    case AsyncOperation op: if (!op.isDone) { c.Wait = op; return; } continue;
                    case IEnumerator nested: c.Stack.Push(nested); continue;
                    default: return;
                }
            }
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour mb, string name, float time)
        {
            invokes.Add(new InvokeEntry { Owner = mb, Name = name, At = Time.time + time });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string name) { invokes.RemoveAll(i => i.Owner == (object)mb && (name == null || i.Name == name)); }
        static void RunInvokes()
        {
            foreach (InvokeEntry i in invokes.OrderBy(x => x.At).ToArray())
            {
                if (!invokes.Contains(i)) continue;
                if (i.Owner.m_Destroyed) { invokes.Remove(i); continue; }
                if (i.At > Time.time) continue;
                invokes.Remove(i);
                MethodInfo m = FindMethod(i.Owner.GetType(), i.Name, null);
                if (m == null) Debug.LogError("Trying to Invoke method: " + i.Owner.GetType().Name + "." + i.Name + " couldn't be called.");
                else Call(i.Owner, m, null);
            }
        }

        // ---- Destroy ----
        internal static void ScheduleDestroy(Object obj, float at) { destroys.Add(new KeyValuePair<Object, float>(obj, at)); }
        static void RunDestroys()
        {
            foreach (var d in destroys.ToArray())
            {
                if (d.Value > Time.time) continue;
                destroys.Remove(d);
                if (!d.Key.m_Destroyed) DestroyNow(d.Key);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj is GameObject go)
            {
                foreach (GameObject g in go.transform.SelfAndDescendants().Reverse().ToArray())
                    foreach (Component c in g.m_Components.ToArray()) DestroyComponent(c);
                go.transform.SetParentRaw(null);
                roots.Remove(go);
                foreach (GameObject g in go.transform.SelfAndDescendants().ToArray()) { g.m_Destroyed = true; g.m_InWorld = false; }
            }
            else if (obj is Transform t) DestroyNow(t.gameObject);
            else if (obj is Component c) { DestroyComponent(c); c.m_GameObject.m_Components.Remove(c); }
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c is MonoBehaviour mb && behaviours.Contains(mb))
            {
                if (mb.m_OnEnabled) { mb.m_OnEnabled = false; Message(mb, "OnDisable"); }
                if (mb.m_Awoken) Message(mb, "OnDestroy");
                behaviours.Remove(mb);
                StopCoroutines(mb, x => true);
                CancelInvoke(mb, null);
            }
            c.m_Destroyed = true;
        }

        internal static void SendTrigger(Collider self, string message, Collider other)
        {
            if (self.m_Destroyed) return;
            foreach (Component c in self.gameObject.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.m_OnEnabled && !mb.m_Destroyed) Message(mb, message, other);
        }
    }

    public partial class YieldInstruction { }
    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour Owner;
        internal string MethodName;
        internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        internal object Wait;
        internal int WaitFrame;
        internal float Until;
        internal bool Done, EndOfFrame;
    }
    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
    public sealed partial class WaitForEndOfFrame : YieldInstruction { }
    public abstract partial class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }
    public sealed partial class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) { this.predicate = predicate; }
        public override bool keepWaiting { get { return predicate(); } }
    }
    public partial class AsyncOperation : YieldInstruction
    {
        internal string sceneName;
        bool m_Done;
        public bool isDone { get { return m_Done; } internal set { m_Done = value; if (value && completed != null) completed(this); } }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;
    }
}
