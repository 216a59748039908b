// Stand-in for Unity's renderers: hold materials and sorting; material gives this renderer its own copy, as Unity does.
namespace UnityEngine
{
    public partial class Renderer : Component
    {
        Material[] m_Materials;

        public int sortingOrder { get; set; }

        public Material[] sharedMaterials { set { m_Materials = value == null ? null : (Material[])value.Clone(); } }
        public Material[] materials
        {
            get
            {
                if (m_Materials == null || m_Materials.Length == 0) m_Materials = new[] { new Material((Shader)null) { m_Owner = this } };
                for (int i = 0; i < m_Materials.Length; i++)
                    if (m_Materials[i] != null && m_Materials[i].m_Owner != this) m_Materials[i] = new Material(m_Materials[i]) { m_Owner = this, name = m_Materials[i].name + " (Instance)" };
                return (Material[])m_Materials.Clone();
            }
        }
        public Material material { get { return materials[0]; } }
    }

    public partial class MeshRenderer : Renderer { }

    public partial class SkinnedMeshRenderer : Renderer { }

    public partial class TrailRenderer : Renderer
    {
        /// <summary>
        /// Does nothing in this stub, unlike Unity, where Clear removes every point of the trail.
        /// </summary>
        public void Clear() { }
    }
}
