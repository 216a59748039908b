// Stand-in for Unity's Image: holds its sprite.
namespace UnityEngine.UI
{
    public partial class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }
}
