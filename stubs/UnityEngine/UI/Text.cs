// Stand-in for Unity's Text: holds its string and font size.
namespace UnityEngine.UI
{
    public partial class Text : Graphic
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
    }
}
