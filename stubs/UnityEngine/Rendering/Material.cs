// Stand-in for Unity's Material and Shader: hold colour and texture.
namespace UnityEngine
{
    public partial class Material : Object
    {
        internal Renderer m_Owner;

        public Material(Shader shader) { }
        internal Material(Material source) { name = source.name; color = source.color; mainTexture = source.mainTexture; }

        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
    }

    public sealed partial class Shader : Object { }
}
