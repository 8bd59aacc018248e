// Stand-in for the engine's renderers (not Unity): keep their materials and settings; nothing is drawn.
namespace UnityEngine
{
    public partial class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Enabled = true;
        bool m_Instanced;

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }

        public virtual Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }
        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value == null ? new Material[0] : (Material[])value.Clone(); }
        }

        // The first read of material(s) gives this renderer its own copies, as the engine does.
        void Instance()
        {
            if (m_Instanced) return;
            m_Instanced = true;
            for (int i = 0; i < m_Materials.Length; i++)
            {
                if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]);
            }
        }
        public Material material
        {
            get
            {
                Instance();
                return sharedMaterial;
            }
            set
            {
                sharedMaterial = value;
                m_Instanced = true;
            }
        }
        public Material[] materials
        {
            get
            {
                Instance();
                return sharedMaterials;
            }
            set
            {
                sharedMaterials = value;
                m_Instanced = true;
            }
        }
    }

    public partial class MeshRenderer : Renderer
    {
    }

    public partial class SkinnedMeshRenderer : Renderer
    {
    }
}
