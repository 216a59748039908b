// The host's scene table: for each scene the game loads, the root objects with their names and tags, the project's
// scripts on them and the inspector references between them. No layouts, no art: all else is a blank placeholder.
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class SceneTable
{
    static readonly string[] heroNames = { "archer", "caster", "robot", "saber" };

    public static void Register()
    {
        EngineHost.Scenes.Clear();
        RegisterMenus();
        RegisterLevels();
        EngineHost.Scenes["PlayerController"] = () => Root("Player").AddComponent<PlayerController>();
    }

    // A root object, or the object at "root/child/..." (made if missing), with a tag.
    static GameObject Root(string path, string tag = null)
    {
        string[] parts = path.Split(new[] { '/' }, 2);
        GameObject root = EngineHost.Roots().FirstOrDefault(go => go.name == parts[0]) ?? new GameObject(parts[0]);
        GameObject result = parts.Length == 1 ? root : root.transform.Find(parts[1]).gameObject;
        if (tag != null) result.tag = tag;
        return result;
    }

    static T Add<T>(string path, string tag = null) where T : Component { return Root(path, tag).AddComponent<T>(); }

    // The object at the path, made if missing, set active or not.
    static GameObject Made(string path, bool active = true)
    {
        GameObject go = Root(path);
        go.SetActive(active);
        return go;
    }

    // A button whose On Click entry the inspector set.
    static Button Wired(string path, UnityAction onClick, bool active = true)
    {
        Button b = Made(path, active).AddComponent<Button>();
        if (onClick != null) b.onClick.AddListener(onClick);
        return b;
    }
}
