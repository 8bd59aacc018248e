// Stand-in for the engine's 2D colliders, joints, terrain and occlusion areas (not Unity): components that keep their settings.
namespace UnityEngine
{
    public partial class Collider2D : Behaviour
    {
    }

    public sealed partial class CircleCollider2D : Collider2D
    {
        public Vector2 center { get; set; }
        public float radius { get; set; } = 0.5f;
    }

    public sealed partial class BoxCollider2D : Collider2D
    {
    }

    public sealed partial class Rigidbody2D : Component
    {
    }

    public partial class Joint : Component
    {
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
