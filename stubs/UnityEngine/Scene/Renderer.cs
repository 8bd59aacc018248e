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
        public bool isVisible { get { return m_Enabled && gameObject.activeInHierarchy; } }
        public bool castShadows { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public bool useLightProbes { get; set; }
        public Transform lightProbeAnchor { get; set; }
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public Vector4 lightmapTilingOffset
        {
            get { return lightmapScaleOffset; }
            set { lightmapScaleOffset = value; }
        }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
        public bool isPartOfStaticBatch { get { return false; } }
        public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }
        public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }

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
        public Transform rootBone { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public bool updateWhenOffscreen { get; set; }
    }
}
