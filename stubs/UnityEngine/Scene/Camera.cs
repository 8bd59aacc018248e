// Stand-in for the engine's Camera (not Unity): keeps its settings and does the real projection maths (no rendering).
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class Camera : Behaviour
    {
        float m_FieldOfView = 60f;
        float m_NearClipPlane = 0.3f;
        float m_FarClipPlane = 1000f;
        float m_OrthographicSize = 5f;
        Rect m_Rect = new Rect(0f, 0f, 1f, 1f);
        float m_Aspect = -1f;

        /// <summary>
        /// Returns the main camera here, unlike Unity, where current is the camera being rendered
        /// and null outside rendering.
        /// </summary>
        public static Camera current { get { return main; } }
        public static Camera main
        {
            get
            {
                foreach (GameObject go in EngineLoop.AllGameObjects())
                {
                    if (!go.activeInHierarchy || go.tag != "MainCamera") continue;
                    Camera c = go.GetComponent<Camera>();
                    if (c != null && c.enabled) return c;
                }
                return null;
            }
        }
        public static Camera[] allCameras
        {
            get
            {
                List<Camera> r = new List<Camera>();
                foreach (GameObject go in EngineLoop.AllGameObjects())
                {
                    if (!go.activeInHierarchy) continue;
                    foreach (Camera c in go.GetComponents<Camera>())
                    {
                        if (c.enabled) r.Add(c);
                    }
                }
                r.Sort((a, b) => a.depth.CompareTo(b.depth));
                return r.ToArray();
            }
        }

        public float fieldOfView
        {
            get { return m_FieldOfView; }
            set { m_FieldOfView = value; }
        }
        public float nearClipPlane
        {
            get { return m_NearClipPlane; }
            set { m_NearClipPlane = value; }
        }
        public float farClipPlane
        {
            get { return m_FarClipPlane; }
            set { m_FarClipPlane = value; }
        }
        public float orthographicSize
        {
            get { return m_OrthographicSize; }
            set { m_OrthographicSize = value; }
        }
        public bool orthographic { get; set; }
        public float depth { get; set; }
        public float aspect
        {
            get
            {
                if (m_Aspect > 0f) return m_Aspect;
                float h = pixelHeight;
                return h > 0f ? pixelWidth / h : 1f;
            }
            set { m_Aspect = value; }
        }
        public int cullingMask { get; set; } = -1;
        public Color backgroundColor { get; set; } = new Color(0.192f, 0.302f, 0.475f, 0f);
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public RenderTexture targetTexture { get; set; }
        public Rect rect
        {
            get { return m_Rect; }
            set { m_Rect = value; }
        }
        public Rect pixelRect
        {
            get { return new Rect(m_Rect.x * Screen.width, m_Rect.y * Screen.height, m_Rect.width * Screen.width, m_Rect.height * Screen.height); }
            set { m_Rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        }
        public float pixelWidth
        {
            get
            {
                if (targetTexture != null) return targetTexture.width;
                return m_Rect.width * Screen.width;
            }
        }
        public float pixelHeight
        {
            get
            {
                if (targetTexture != null) return targetTexture.height;
                return m_Rect.height * Screen.height;
            }
        }

        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                // Camera space looks down -z, as the engine's does.
                Matrix4x4 flip = Matrix4x4.Scale(new Vector3(1f, 1f, -1f));
                return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
            }
        }

        // Viewport (0..1, z = distance along the view) <-> camera-local point (+z forward).
        Vector3 ViewportToLocal(Vector3 v)
        {
            float nx = v.x * 2f - 1f, ny = v.y * 2f - 1f;
            if (orthographic) return new Vector3(nx * m_OrthographicSize * aspect, ny * m_OrthographicSize, v.z);
            float t = Mathf.Tan(m_FieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector3(nx * t * aspect * v.z, ny * t * v.z, v.z);
        }
        Vector3 LocalToViewport(Vector3 l)
        {
            float nx, ny;
            if (orthographic)
            {
                nx = l.x / (m_OrthographicSize * aspect);
                ny = l.y / m_OrthographicSize;
            }
            else
            {
                float t = Mathf.Tan(m_FieldOfView * 0.5f * Mathf.Deg2Rad);
                float z = Mathf.Abs(l.z) < 1E-12f ? 1E-12f : l.z;
                nx = l.x / (t * aspect * z);
                ny = l.y / (t * z);
            }
            return new Vector3((nx + 1f) * 0.5f, (ny + 1f) * 0.5f, l.z);
        }
        Vector3 WorldToLocal(Vector3 p) { return Quaternion.Inverse(transform.rotation) * (p - transform.position); }
        Vector3 LocalToWorld(Vector3 l) { return transform.position + transform.rotation * l; }

        Vector3 ScreenToViewport(Vector3 p)
        {
            Rect r = pixelRect;
            float w = pixelWidth, h = pixelHeight;
            float x0 = targetTexture != null ? 0f : r.x, y0 = targetTexture != null ? 0f : r.y;
            return new Vector3((p.x - x0) / w, (p.y - y0) / h, p.z);
        }
        Vector3 ViewportToScreen(Vector3 v)
        {
            Rect r = pixelRect;
            float w = pixelWidth, h = pixelHeight;
            float x0 = targetTexture != null ? 0f : r.x, y0 = targetTexture != null ? 0f : r.y;
            return new Vector3(x0 + v.x * w, y0 + v.y * h, v.z);
        }

        public Vector3 WorldToViewportPoint(Vector3 position) { return LocalToViewport(WorldToLocal(position)); }
        public Vector3 ViewportToWorldPoint(Vector3 position) { return LocalToWorld(ViewportToLocal(position)); }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreen(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewport(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            if (orthographic)
            {
                Vector3 o = ViewportToLocal(new Vector3(position.x, position.y, m_NearClipPlane));
                return new Ray(LocalToWorld(o), transform.forward);
            }
            Vector3 near = ViewportToLocal(new Vector3(position.x, position.y, m_NearClipPlane));
            return new Ray(LocalToWorld(near), transform.rotation * near.normalized);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewport(position)); }

        /// <summary>
        /// Render draws nothing and SetReplacementShader is ignored in this stub, unlike Unity,
        /// which renders the camera and swaps shaders.
        /// </summary>
        public void Render() { }
        public void SetReplacementShader(Shader shader, string replacementTag) { }
        public void CopyFrom(Camera other)
        {
            if (other == null) return;
            m_FieldOfView = other.m_FieldOfView;
            m_NearClipPlane = other.m_NearClipPlane;
            m_FarClipPlane = other.m_FarClipPlane;
            m_OrthographicSize = other.m_OrthographicSize;
            m_Rect = other.m_Rect;
            m_Aspect = other.m_Aspect;
            orthographic = other.orthographic;
            depth = other.depth;
            cullingMask = other.cullingMask;
            backgroundColor = other.backgroundColor;
            clearFlags = other.clearFlags;
            targetTexture = other.targetTexture;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }
    }
}
