// Stand-in for the engine's 2D colliders, joints, terrain and occlusion areas (not Unity): components that keep their settings.
namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Rigidbody2D attachedRigidbody { get { return GetComponentInParent<Rigidbody2D>(); } }
        public int shapeCount { get { return 1; } }
        public bool OverlapPoint(Vector2 point) { return false; }
    }

    public sealed partial class CircleCollider2D : Collider2D
    {
        public Vector2 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }

    public sealed partial class BoxCollider2D : Collider2D
    {
        public Vector2 center { get; set; }
    }

    public sealed partial class Rigidbody2D : Component
    {
        public Vector2 position { get; set; }
        public float rotation { get; set; }
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public float mass { get; set; } = 1f;
        public float gravityScale { get; set; } = 1f;
        public bool isKinematic { get; set; }
    }

    public partial class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
        public Vector3 axis { get; set; } = Vector3.right;
        public Vector3 anchor { get; set; }
        public Vector3 connectedAnchor { get; set; }
        public bool autoConfigureConnectedAnchor { get; set; } = true;
        public float breakForce { get; set; } = float.PositiveInfinity;
        public float breakTorque { get; set; } = float.PositiveInfinity;
    }

    public sealed partial class FixedJoint : Joint
    {
    }

    public sealed partial class RaycastCollider : Collider
    {
        public Vector3 center { get; set; }
    }

    public sealed partial class TerrainData : Object
    {
        public TreeInstance[] treeInstances { get; set; } = new TreeInstance[0];
        public TreePrototype[] treePrototypes { get; set; } = new TreePrototype[0];
        public Vector3 size { get; set; } = new Vector3(2000f, 600f, 2000f);
    }

    public sealed partial class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }
    }

    public partial struct TreeInstance
    {
        public Vector3 position;
        public float widthScale;
        public float heightScale;
        public Color32 color;
        public Color32 lightmapColor;
        public int prototypeIndex;
    }

    public sealed partial class TreePrototype
    {
        public GameObject prefab { get; set; }
        public float bendFactor { get; set; }
    }

    public sealed partial class OcclusionArea : Component
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }

    // Legacy particle of the engine's old particle emitters.
    public partial struct Particle
    {
        public Vector3 position { get; set; }
        public Vector3 velocity { get; set; }
        public float energy { get; set; }
        public float startEnergy { get; set; }
        public float size { get; set; }
        public float rotation { get; set; }
        public float angularVelocity { get; set; }
        public Color color { get; set; }
    }
}
