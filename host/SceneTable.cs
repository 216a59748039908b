// The host's scene table: for each scene the game loads, the root objects with their names and tags, the project's
// scripts on them and the inspector references between them. No layouts, no art: all else is a blank placeholder.
using System;
using UnityEngine;

public static partial class SceneTable
{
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
        GameObject root = null;
        foreach (GameObject go in EngineHost.AllObjects()) if (go.transform.parent == null && go.name == parts[0]) { root = go; break; }
        if (root == null) root = new GameObject(parts[0]);
        GameObject result = parts.Length == 1 ? root : root.transform.Find(parts[1]).gameObject;
        if (tag != null) result.tag = tag;
        return result;
    }

    static T Add<T>(string path, string tag = null) where T : Component { return Root(path, tag).AddComponent<T>(); }
}
