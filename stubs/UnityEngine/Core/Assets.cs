// Stand-in for Unity's assets: Resources, AssetBundle folders under StreamingAssets (the Android "!assets/" path),
// prefab files (plain text naming the project's scripts), and blank art and sound placeholders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public partial class TextAsset : Object
    {
        public TextAsset() { }
        public TextAsset(string text) { this.text = text; }
        public string text { get; internal set; } = "";
        public override string ToString() { return text; }
    }
    public partial class Texture : Object { }
    public partial class Texture2D : Texture { }
    public partial class Sprite : Object { }
    public partial class AudioClip : Object { }
    public partial class AssetBundleManifest : Object
    {
        internal readonly Dictionary<string, string[]> deps = new Dictionary<string, string[]>();
        public string[] GetAllDependencies(string assetBundleName) { string[] d; return deps.TryGetValue(assetBundleName, out d) ? d : new string[0]; }
    }

    static class AssetFiles
    {
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        internal static void Reset() { cache.Clear(); }

        internal static Object Load(string file, Type wanted)
        {
            string key = file + "|" + (wanted == typeof(Sprite) ? "sprite" : "");
            Object o;
            if (cache.TryGetValue(key, out o) && o) return o;
            string name = Path.GetFileNameWithoutExtension(file);
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".json": case ".txt": case ".bytes": case ".xml": case ".csv":
                    o = new TextAsset(File.ReadAllText(file)); break;
                case ".prefab": o = Prefab.Load(file); break;
                // Pictures and sounds are not read: each gives a blank Sprite, Texture2D or
                // AudioClip, unlike Unity, which imports the file's image or audio data.
                case ".png": case ".jpg":
                    o = wanted == typeof(Sprite) ? new Sprite() : (Object)new Texture2D(); break;
                case ".wav": case ".mp3": case ".ogg": o = new AudioClip(); break;
                // A manifest here is a text file of "bundle: dependency, dependency" lines, unlike
                // Unity's, which comes as an object inside the manifest bundle.
                case ".manifest":
                    var m = new AssetBundleManifest();
                    foreach (string line in File.ReadAllLines(file))
                    {
                        int i = line.IndexOf(':');
                        if (i <= 0 || line.TrimStart().StartsWith("#")) continue;
                        m.deps[line.Substring(0, i).Trim()] = line.Substring(i + 1).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
                    }
                    o = m; break;
                default: return null;
            }
            o.name = name;
            return cache[key] = o;
        }

        internal static bool Fits(Object o, Type t) { return t == null || t.IsInstanceOfType(o); }
        internal static bool IsPicture(string file) { string ext = Path.GetExtension(file).ToLowerInvariant(); return ext == ".png" || ext == ".jpg"; }
        internal static bool Offers(string file, Type t) { return t != typeof(Sprite) || IsPicture(file); }

        // Finds <dir>/<relative path>.<any extension>, each part of the path case-insensitive.
        internal static string Find(string dir, string relative)
        {
            string[] parts = relative.Replace('\\', '/').Split('/');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (!Directory.Exists(dir)) return null;
                dir = Directory.GetDirectories(dir).FirstOrDefault(d => string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase));
                if (dir == null) return null;
            }
            if (!Directory.Exists(dir)) return null;
            string last = parts[parts.Length - 1];
            return Directory.GetFiles(dir).Where(f => string.Equals(Path.GetFileNameWithoutExtension(f), last, StringComparison.OrdinalIgnoreCase)).OrderBy(f => f).FirstOrDefault();
        }
    }

    public static partial class Resources
    {
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }
        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            string file = AssetFiles.Find(Root, path);
            if (file == null) return null;
            Object o = AssetFiles.Load(file, systemTypeInstance);
            return o != null && AssetFiles.Fits(o, systemTypeInstance) ? o : null;
        }
        /// <summary>
        /// Nothing is unloaded and the returned operation is already done, unlike Unity, which
        /// frees unused assets over later frames.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
    }

    public partial class AssetBundle : Object
    {
        static readonly HashSet<string> loaded = new HashSet<string>();
        string folder;
        internal static void Reset() { loaded.Clear(); }

        // Unity's Android path "<dataPath>!assets/<rest>" reads "<dataPath>/StreamingAssets/<rest>".
        static string Resolve(string path)
        {
            int i = path.IndexOf("!assets/", StringComparison.Ordinal);
            if (i >= 0) path = path.Substring(0, i) + "/StreamingAssets/" + path.Substring(i + "!assets/".Length);
            return Path.GetFullPath(path);
        }

        /// <summary>
        /// A bundle here is a plain folder of asset files, not an archive file as in Unity; a
        /// missing folder logs Unity's error and gives null.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            string folder = Resolve(path);
            if (!Directory.Exists(folder)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            if (!loaded.Add(folder))
            {
                Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                return null;
            }
            return new AssetBundle { folder = folder, name = Path.GetFileName(folder) };
        }
        /// <summary>
        /// Loads at once and returns a request that is already done, unlike Unity, which loads in
        /// the background and finishes on a later frame.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            var r = new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
            r.isDone = true;
            return r;
        }

        IEnumerable<string> Files() { return Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal); }
        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public Object LoadAsset(string name, Type type)
        {
            string file = Files().FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
            Object o = file == null ? null : AssetFiles.Load(file, type);
            return o != null && AssetFiles.Fits(o, type) ? o : null;
        }
        public Object[] LoadAllAssets(Type type)
        {
            // A picture is a texture, and also a sprite where any asset is asked for, as Unity's sprite textures are.
            bool any = type == null || type == typeof(Object);
            return Files().Where(f => AssetFiles.Offers(f, type))
                .SelectMany(f => any && AssetFiles.IsPicture(f) ? new[] { AssetFiles.Load(f, typeof(Texture2D)), AssetFiles.Load(f, typeof(Sprite)) } : new[] { AssetFiles.Load(f, type) })
                .Where(o => o != null && AssetFiles.Fits(o, type)).ToArray();
        }
        /// <summary>
        /// Runs synchronously, so the request is done before it is returned, unlike Unity's
        /// background load.
        /// </summary>
        public AssetBundleRequest LoadAllAssetsAsync(Type type)
        {
            var r = new AssetBundleRequest { allAssets = LoadAllAssets(type) };
            r.isDone = true;
            return r;
        }
        /// <summary>
        /// The argument is ignored and nothing is destroyed, unlike Unity, where true destroys
        /// every object loaded from the bundle; loaded assets also stay in the shared cache.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { loaded.Remove(folder); }
    }
    public partial class AssetBundleCreateRequest : AsyncOperation { public AssetBundle assetBundle { get; internal set; } }
    public partial class AssetBundleRequest : AsyncOperation { public Object[] allAssets { get; internal set; } }

    // A prefab file: one statement a line (see the README): components on the root or a named child,
    // tags, activity, and public fields set to values or to objects in the same prefab.
    static class Prefab
    {
        internal static GameObject Load(string file)
        {
            bool was = EngineHost.LoadingAsset;
            EngineHost.LoadingAsset = true;
            try
            {
                var root = new GameObject(Path.GetFileNameWithoutExtension(file), false);
                var assigns = new List<Action>();
                foreach (string raw in File.ReadAllLines(file))
                {
                    string line = raw.Trim();
                    if (line.Length == 0 || line.StartsWith("#")) continue;
                    GameObject target = root;
                    int eq = line.IndexOf('=');
                    int colon = line.IndexOf(':');
                    if (colon >= 0 && (eq < 0 || colon < eq))
                    {
                        target = root.transform.Find(line.Substring(0, colon).Trim()).gameObject;
                        line = line.Substring(colon + 1).Trim();
                        eq = line.IndexOf('=');
                    }
                    if (line.Length == 0) continue;
                    if (eq < 0)
                    {
                        foreach (string t in line.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
                        {
                            Type type = TypeByName(t);
                            if (type == null) throw new InvalidDataException(file + ": unknown component " + t);
                            target.AddComponentInternal(type, false);
                        }
                        continue;
                    }
                    string left = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                    GameObject go = target;
                    switch (left)
                    {
                        case "tag": go.tag = value; continue;
                        case "active": go.m_ActiveSelf = bool.Parse(value); continue;
                    }
                    int dot = left.LastIndexOf('.');
                    Type ct = TypeByName(left.Substring(0, dot));
                    string member = left.Substring(dot + 1);
                    assigns.Add(() => Assign(root, go, ct, member, value, file));
                }
                foreach (Action a in assigns) a();
                return root;
            }
            finally { EngineHost.LoadingAsset = was; }
        }

        static void Assign(GameObject root, GameObject go, Type type, string member, string value, string file)
        {
            Component c = go.m_Components.FirstOrDefault(x => type.IsInstanceOfType(x));
            if (c == null) throw new InvalidDataException(file + ": no " + type.Name + " for " + member);
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo f = null; PropertyInfo p = null;
            for (Type t = c.GetType(); t != null && f == null && p == null; t = t.BaseType)
            {
                f = t.GetField(member, all | BindingFlags.DeclaredOnly);
                if (f == null) p = t.GetProperty(member, all | BindingFlags.DeclaredOnly);
            }
            Type mt = f != null ? f.FieldType : p != null ? p.PropertyType : null;
            if (mt == null) throw new InvalidDataException(file + ": " + type.Name + " has no member " + member);
            object v = Parse(root, value, mt);
            if (f != null) f.SetValue(c, v); else p.SetValue(c, v);
        }

        static object Parse(GameObject root, string value, Type t)
        {
            if (value.StartsWith("@"))
            {
                GameObject target = root.transform.Find(value.Substring(1).Trim()).gameObject;
                if (t == typeof(GameObject)) return target;
                if (t == typeof(Transform)) return target.transform;
                return target.m_Components.FirstOrDefault(x => t.IsInstanceOfType(x)) ?? target.AddComponentInternal(t, true);
            }
            if (t == typeof(string)) return value;
            if (t == typeof(Dictionary<string, string>))
                return value.Split(',').Select(p => p.Split('>')).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
            if (t == typeof(bool)) return bool.Parse(value);
            if (t.IsEnum) return Enum.Parse(t, value);
            if (t == typeof(Vector3) || t == typeof(Vector2))
            {
                float[] n = value.Trim('(', ')').Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (t == typeof(Vector2)) return new Vector2(n[0], n[1]);
                return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0f);
            }
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        internal static Type TypeByName(string name)
        {
            Type found;
            if (types.TryGetValue(name, out found)) return found;
            var asms = AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.GetName().Name == "Assembly-CSharp" ? 0 : a == typeof(Object).Assembly ? 1 : 2);
            foreach (Assembly a in asms)
            {
                Type[] ts;
                try { ts = a.GetTypes(); } catch (ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
                found = ts.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
                if (found != null) break;
            }
            return types[name] = found;
        }
    }
}
