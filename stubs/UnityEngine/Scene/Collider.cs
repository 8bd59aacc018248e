// Stand-in for the engine's colliders (not Unity): shapes whose world bounds rays are tested against.
namespace UnityEngine
{
    public partial class Collider : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }
        public bool isTrigger { get; set; }

        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        internal virtual bool RaycastInternal(Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = new RaycastHit();
            float d;
            Bounds b = bounds;
            if (!b.IntersectRay(ray, out d) || d > maxDistance) return false;
            hit.m_Distance = d;
            hit.m_Point = ray.GetPoint(d);
            hit.m_Normal = BoxNormal(b, hit.m_Point);
            hit.m_Collider = this;
            return true;
        }

        internal static Vector3 BoxNormal(Bounds b, Vector3 p)
        {
            Vector3 local = p - b.center;
            Vector3 e = b.extents;
            float best = float.MaxValue;
            Vector3 n = Vector3.up;
            for (int i = 0; i < 3; i++)
            {
                if (e[i] <= 0f) continue;
                float dist = Mathf.Abs(Mathf.Abs(local[i]) - e[i]);
                if (dist < best)
                {
                    best = dist;
                    n = Vector3.zero;
                    n[i] = local[i] >= 0f ? 1f : -1f;
                }
            }
            return n;
        }

        // World axis-aligned box around a local box.
        internal Bounds WorldBox(Vector3 center, Vector3 size)
        {
            Matrix4x4 m = transform.localToWorldMatrix;
            Vector3 e = size * 0.5f;
            Bounds b = new Bounds(m.MultiplyPoint3x4(center), Vector3.zero);
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z);
                b.Encapsulate(m.MultiplyPoint3x4(center + corner));
            }
            return b;
        }
    }

    public partial class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds { get { return WorldBox(center, size); } }
    }

    public partial class SphereCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;

        float WorldRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return radius * Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z)));
            }
        }
        Vector3 WorldCenter { get { return transform.TransformPoint(center); } }

        public override Bounds bounds
        {
            get
            {
                float r = WorldRadius;
                return new Bounds(WorldCenter, new Vector3(r, r, r) * 2f);
            }
        }

        internal override bool RaycastInternal(Ray ray, float maxDistance, out RaycastHit hit)
        {
            hit = new RaycastHit();
            Vector3 c = WorldCenter;
            float r = WorldRadius;
            Vector3 oc = ray.origin - c;
            float b = Vector3.Dot(oc, ray.direction);
            float cc = Vector3.Dot(oc, oc) - r * r;
            float disc = b * b - cc;
            if (disc < 0f) return false;
            float s = Mathf.Sqrt(disc);
            float t = -b - s;
            if (t < 0f) t = -b + s;
            if (t < 0f || t > maxDistance) return false;
            if (cc <= 0f) t = 0f;
            hit.m_Distance = t;
            hit.m_Point = ray.GetPoint(t);
            hit.m_Normal = (hit.m_Point - c).normalized;
            hit.m_Collider = this;
            return true;
        }
    }

    public partial class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        public override Bounds bounds
        {
            get
            {
                Vector3 size = new Vector3(radius * 2f, radius * 2f, radius * 2f);
                size[Mathf.Clamp(direction, 0, 2)] = Mathf.Max(height, radius * 2f);
                return WorldBox(center, size);
            }
        }
    }

    public partial class MeshCollider : Collider
    {

        public override Bounds bounds
        {
            get
            {
                Renderer r = GetComponent<Renderer>();
                return r != null ? r.bounds : WorldBox(Vector3.zero, Vector3.one);
            }
        }
    }

    public partial class PhysicMaterial : Object
    {
    }

    public partial class Rigidbody : Component
    {
    }
}
