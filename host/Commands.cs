// The typed commands of the host: wait, send, click, press, release, drag, draw, key, show, pause, resume, scene, quit.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Commands
{
    static readonly CultureInfo inv = CultureInfo.InvariantCulture;

    // Runs one command line; false ends the session.
    public static bool Run(string line)
    {
        string[] w = line.Split(new[] { ' ' }, 2);
        string rest = w.Length > 1 ? w[1].Trim() : "";
        switch (w[0])
        {
            case "wait": EngineHost.Run(float.Parse(rest, inv)); break;
            case "send":
                {
                    // The object's name may be quoted: send "Main Camera" Bt_Achievement
                    int q = rest.StartsWith("\"") ? rest.IndexOf('"', 1) : -1;
                    string obj = q > 0 ? rest.Substring(1, q - 1) : rest.Split(' ')[0];
                    string[] p = rest.Substring(q > 0 ? q + 1 : obj.Length).Trim().Split(new[] { ' ' }, 2);
                    Send(obj, p[0], p.Length > 1 ? p[1] : null);
                    break;
                }
            case "click": Click(rest); break;
            case "press": Press(rest, true); break;
            case "release": Press(rest, false); break;
            case "drag": { string[] d = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries); Drag(d[0], d.Skip(1).Select(ParsePoint).ToArray()); break; }
            case "draw": Draw(rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(ParsePoint).ToArray()); break;
            case "key": Key((KeyCode)Enum.Parse(typeof(KeyCode), rest, true)); break;
            case "show": Console.WriteLine(Show(rest)); break;
            case "pause": EngineHost.ApplicationPause(true); EngineHost.Step(); break;
            case "resume": EngineHost.ApplicationPause(false); EngineHost.Step(); break;
            case "scene": Console.WriteLine("[scene] " + SceneManager.GetActiveScene().name); break;
            case "quit": return false;
            default: Console.WriteLine("[host] unknown command: " + w[0]); break;
        }
        return true;
    }

    // The object at a path ("Root/child/..."), active or not, or the first object of that name; else a blank placeholder.
    public static GameObject Find(string path) { return Lookup(path) ?? GameObject.Find(path); }

    // The object at a path or of that name, active or not; null when the scene does not hold it.
    static GameObject Lookup(string path)
    {
        string[] parts = path.Split(new[] { '/' }, 2);
        foreach (GameObject go in EngineHost.AllObjects().OrderBy(g => g.transform.parent == null ? 0 : 1))
        {
            if (go.name != parts[0]) continue;
            if (parts.Length == 1) return go;
            Transform t = go.transform.FindExisting(parts[1]);
            if (t != null) return t.gameObject;
        }
        return null;
    }

    static Vector3 ParsePoint(string s)
    {
        string[] p = s.Split(',');
        return new Vector3(float.Parse(p[0], inv), float.Parse(p[1], inv), 0);
    }

    // What a button wired in the inspector does: SendMessage, the argument converted to the parameter type of the
    // method SendMessage will call.
    public static void Send(string objectPath, string method, string arg)
    {
        GameObject go = Find(objectPath);
        object value = null;
        if (arg != null)
        {
            MethodInfo m = go.GetComponents<MonoBehaviour>().Select(c => EngineHost.FindMethod(c.GetType(), method, arg))
                .FirstOrDefault(x => x != null && x.GetParameters().Length == 1);
            Type t = m == null ? typeof(string) : m.GetParameters()[0].ParameterType;
            value = t.IsEnum ? Enum.Parse(t, arg) : Convert.ChangeType(arg, t, inv);
        }
        EngineHost.RunStarts();
        if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(go);
        go.SendMessage(method, value);
        EngineHost.Step();
    }

    // Presses the Button or Toggle at the path: its pointer handlers (a Button or Toggle answers the click itself).
    public static void Click(string path)
    {
        GameObject go = Find(path);
        EngineHost.RunStarts();
        if (!go.activeInHierarchy) { Console.WriteLine("[host] " + path + " is not active"); return; }
        if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(go);
        var data = new PointerEventData(EventSystem.current) { position = Vector2.zero, pointerPress = go };
        foreach (var h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(data);
        foreach (var h in go.GetComponents<IPointerUpHandler>()) h.OnPointerUp(data);
        foreach (var h in go.GetComponents<IPointerClickHandler>()) h.OnPointerClick(data);
        EngineHost.Step();
    }

    // A finger put down on the object at the path (press), or lifted from it where it went down (release).
    public static void Press(string path, bool down)
    {
        GameObject go = Find(path);
        var data = new PointerEventData(EventSystem.current) { pointerPress = go };
        if (down) foreach (var h in go.GetComponents<IPointerDownHandler>()) h.OnPointerDown(data);
        else foreach (var h in go.GetComponents<IPointerUpHandler>()) h.OnPointerUp(data);
        EngineHost.Step();
    }

    // A finger dragged across the object at the path (a scroll view): begin, one move a frame through the points, end.
    public static void Drag(string path, Vector3[] points)
    {
        GameObject go = Find(path);
        var data = new PointerEventData(EventSystem.current) { position = points[0], pressPosition = points[0], pointerDrag = go, dragging = true };
        foreach (var h in go.GetComponents<IBeginDragHandler>()) h.OnBeginDrag(data);
        for (int i = 1; i < points.Length; i++)
        {
            data.delta = points[i] - points[i - 1];
            data.position = points[i];
            foreach (var h in go.GetComponents<IDragHandler>()) h.OnDrag(data);
            EngineHost.Step();
        }
        foreach (var h in go.GetComponents<IEndDragHandler>()) h.OnEndDrag(data);
        EngineHost.Step();
    }

    // One finger stroke in screen pixels, one point a frame.
    public static void Draw(Vector3[] points)
    {
        foreach (Vector3 p in points) { Input.SetMouse(p, true); EngineHost.Step(); }
        Input.SetMouse(points[points.Length - 1], false);
        EngineHost.Step();
    }

    public static void Key(KeyCode key)
    {
        Input.SetKey(key, true); EngineHost.Step();
        Input.SetKey(key, false); EngineHost.Step();
    }

    public static string Show(string path)
    {
        GameObject go = Lookup(path);
        if (go == null) return "[show] " + path + ": not in the scene";
        string s = "[show] " + path + ": active=" + go.activeInHierarchy + " position=" + go.transform.position.ToString() + " local=" + go.transform.localPosition.ToString();
        foreach (Text t in go.GetComponents<Text>()) s += " text=\"" + t.text + "\"";
        foreach (Image i in go.GetComponents<Image>()) s += " image=" + (i.sprite != null ? i.sprite.name : "none") + " enabled=" + i.enabled;
        foreach (Toggle t in go.GetComponents<Toggle>()) s += " toggle=" + t.isOn + " interactable=" + t.interactable;
        foreach (Slider sl in go.GetComponents<Slider>()) s += " slider=" + sl.value.ToString(inv);
        foreach (ScrollRect sr in go.GetComponents<ScrollRect>()) s += " scroll=" + sr.horizontalNormalizedPosition.ToString("0.###", inv);
        return s;
    }
}
