// Stand-in for Unity's immediate-mode GUI: holds the skin, colours and depth set on it; drawing shows nothing.
namespace UnityEngine
{
    public partial class GUI
    {
        static GUISkin s_Skin;

        public static GUISkin skin { get { return s_Skin ?? (s_Skin = new GUISkin()); } set { s_Skin = value; } }
        public static Color contentColor { get; set; } = Color.white;
        public static int depth { get; set; }

        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
    }

    public sealed partial class GUISkin : Object
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = new GUIStyle { name = "box" };
    }

    public sealed partial class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { name = other.name; font = other.font; fontSize = other.fontSize; }

        public string name { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; }
    }
}
