// Stand-in for Unity's Texture2D encoding: a texture has no pixels, so it encodes as a 1x1 PNG.
namespace UnityEngine
{
    public partial class Texture2D
    {
        static readonly byte[] s_Png = System.Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

        public byte[] EncodeToPNG() { return (byte[])s_Png.Clone(); }
    }
}
