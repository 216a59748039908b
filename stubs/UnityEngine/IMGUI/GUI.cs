// Stand-in for Unity's immediate-mode GUI: holds the skin, colours and depth set on it; drawing shows nothing.
namespace UnityEngine
{
    public partial class GUI
    {
        static GUISkin s_Skin;

        public static GUISkin skin { get { return s_Skin ?? (s_Skin = new GUISkin()); } }
        public static Color contentColor { get; set; } = Color.white;
        public static int depth { get; set; }

        public static void Box(Rect position, string text, GUIStyle style) { }
    }

    public sealed partial class GUISkin : Object
    {
        public GUIStyle box { get; } = new GUIStyle();
    }

    public sealed partial class GUIStyle
    {
        public GUIStyle() { }
        public GUIStyle(GUIStyle other) { font = other.font; fontSize = other.fontSize; }

        public Font font { get; set; }
        public int fontSize { get; set; }
    }
}
