// Stand-in for Unity's Font: a named asset.
namespace UnityEngine
{
    public sealed partial class Font : Object { }
}
