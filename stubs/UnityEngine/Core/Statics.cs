// Stand-in for Unity's Time, Input, Screen, Camera, Application, Debug, PlayerPrefs and SceneManager.
// Time runs on game time (1/45 s a frame, scaled by timeScale); Input is fed by the host.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static partial class Time
    {
        static float fixedAccumulator;
        static bool inFixed;
        public static float timeScale { get; set; } = 1f;
        public static float time { get; private set; }
        /// <summary>
        /// Read-only here and fixed at 0.02 s, unlike Unity, where it can be set.
        /// </summary>
        public static float fixedDeltaTime { get; } = 0.02f;
        public static float deltaTime { get { return inFixed ? fixedDeltaTime : EngineHost.FrameTime * timeScale; } }

        internal static void Reset() { timeScale = 1f; time = 0; fixedAccumulator = 0; }
        internal static void BeginFrame()
        {
            time += EngineHost.FrameTime * timeScale;
            fixedAccumulator += EngineHost.FrameTime * timeScale;
        }
        internal static bool TakeFixedStep()
        {
            if (fixedAccumulator + 1e-6f < fixedDeltaTime) return false;
            fixedAccumulator -= fixedDeltaTime;
            inFixed = true;
            return true;
        }
        internal static void EndFixed() { inFixed = false; }
    }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static partial class Input
    {
        static Vector3 mouse, lastMouse, deltaMouse;
        static bool held, wasHeld;
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>(), lastKeys = new HashSet<KeyCode>(), frameKeys = new HashSet<KeyCode>();
        static bool down, up;
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        // Fed by the host: the finger (mouse) position in screen pixels and whether it is pressed.
        public static void SetMouse(Vector3 screenPosition, bool pressed) { mouse = screenPosition; held = pressed; }
        public static void SetKey(KeyCode key, bool pressed) { if (pressed) keys.Add(key); else keys.Remove(key); }

        internal static void Reset() { mouse = lastMouse = Vector3.zero; held = wasHeld = down = up = false; keys.Clear(); lastKeys.Clear(); keysDown.Clear(); frameKeys.Clear(); }
        internal static void BeginFrame()
        {
            down = held && !wasHeld; up = !held && wasHeld;
            keysDown.Clear();
            foreach (KeyCode k in keys) if (!lastKeys.Contains(k)) keysDown.Add(k);
            frameKeys.Clear(); frameKeys.UnionWith(keys);
            if (held) frameKeys.Add(KeyCode.Mouse0);
            lastKeys.Clear(); lastKeys.UnionWith(keys);
            deltaMouse = mouse - lastMouse; lastMouse = mouse;
            wasHeld = held;
        }

        public static Vector3 mousePosition { get { return mouse; } }
        /// <summary>
        /// Only button 0 exists here; buttons 1 and 2 always read false, unlike Unity.
        /// </summary>
        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static bool GetKey(KeyCode key) { return frameKeys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key) || key == KeyCode.Mouse0 && down; }
        public static int touchCount { get { return held || up ? 1 : 0; } }
        public static Touch GetTouch(int index)
        {
            if (index != 0 || touchCount == 0) throw new ArgumentException("Index out of bounds.");
            TouchPhase phase = down ? TouchPhase.Began : up ? TouchPhase.Ended : deltaMouse == Vector3.zero ? TouchPhase.Stationary : TouchPhase.Moved;
            return new Touch { fingerId = 0, position = mouse, phase = phase };
        }
    }

    public static partial class Screen
    {
        /// <summary>
        /// Fixed at 1920 by 1080 here, unlike Unity, which reports the real screen size.
        /// </summary>
        public static int width { get; } = 1920;
        public static int height { get; } = 1080;
    }

    // Screen pixels map to the world linearly: the screen's height is 10 world units, centred on the camera.
    public partial class Camera : Behaviour
    {
        public const float PixelsPerUnit = 108f;
        public static Camera main
        {
            get
            {
                foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
                {
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                // With no enabled camera tagged MainCamera, this creates a new object instead of
                // returning null as Unity does.
                return new GameObject("Main Camera") { tag = "MainCamera" }.GetComponent<Camera>();
            }
        }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        /// <summary>
        /// Ignores the camera's rotation, projection and viewport rect, all of which Unity's
        /// conversion uses; only the camera's position and the fixed pixels-per-unit scale count.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) / PixelsPerUnit, c.y + (p.y - Screen.height / 2f) / PixelsPerUnit, c.z + p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) * PixelsPerUnit + Screen.width / 2f, (p.y - c.y) * PixelsPerUnit + Screen.height / 2f, p.z - c.z);
        }
    }

    public static partial class Application
    {
        static string dataPath_;
        public static RuntimePlatform platform { get; internal set; } = RuntimePlatform.Android;
        public static string persistentDataPath { get; internal set; } = Path.Combine(Path.GetTempPath(), "touchdota");
        public static string dataPath
        {
            get
            {
                if (dataPath_ != null) return dataPath_;
                string dir = AppContext.BaseDirectory;
                while (dir != null && !Directory.Exists(Path.Combine(dir, "002_Assets", "src", "Assets"))) dir = Path.GetDirectoryName(dir);
                // built outside the repository (--artifacts-path): the repository this file was compiled from
                for (string src = SourceFile(); dir == null && src != null; src = Path.GetDirectoryName(src))
                    if (Directory.Exists(Path.Combine(src, "002_Assets", "src", "Assets"))) dir = src;
                if (dir == null) dir = Directory.GetCurrentDirectory();
                return dataPath_ = Path.Combine(dir, "002_Assets", "src", "Assets").Replace('\\', '/');
            }
        }
        static string SourceFile([System.Runtime.CompilerServices.CallerFilePath] string path = null) { return path; }
        /// <summary>
        /// Defaults to 45 here, whereas Unity's default is -1 (the platform's default rate).
        /// </summary>
        public static int targetFrameRate { get; set; } = 45;
        [Obsolete] public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene().name; } }
        public static void Quit() { EngineHost.Quit(); }
    }

    public static partial class Debug
    {
        static void Output(string line) { Console.WriteLine(line); }
        public static void Log(object message) { Output(message == null ? "Null" : message.ToString()); }
        public static void LogWarning(object message) { Output("Warning: " + message); }
        public static void LogError(object message) { Output("Error: " + message); }
        public static void LogException(Exception exception)
        {
            EngineHost.Report(exception);
            Output("Exception: " + exception.GetType().Name + ": " + exception.Message + Environment.NewLine + exception.StackTrace);
        }
    }

    // PlayerPrefs are read from a file under persistentDataPath ("key<TAB>value" lines); the game only reads them.
    public static partial class PlayerPrefs
    {
        static Dictionary<string, string> values;
        internal static void Reset() { values = null; }
        static Dictionary<string, string> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, string>();
                string file = Path.Combine(Application.persistentDataPath, "playerprefs.txt");
                if (File.Exists(file))
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int i = line.IndexOf('\t');
                        if (i > 0) values[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                return values;
            }
        }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static string GetString(string key, string defaultValue = "") { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public partial struct Scene
    {
        public string name { get; internal set; }
    }

    // Scenes come from the host's scene table and load at the end of the frame.
    public static partial class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = EngineHost.activeScene }; }
        public static void LoadScene(string sceneName) { EngineHost.RequestScene(sceneName); }
        /// <summary>
        /// The mode is ignored, so an Additive request is passed on the same as Single; Unity keeps
        /// the scenes already loaded for Additive.
        /// </summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode) { EngineHost.RequestScene(sceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation { sceneName = sceneName };
            EngineHost.RequestScene(op);
            return op;
        }
        /// <summary>
        /// As above, the mode is dropped.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return LoadSceneAsync(sceneName); }
    }
}
