// Stand-in for Unity's Font: a named asset.
namespace UnityEngine
{
    public sealed partial class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }
}
