// Stand-in for the engine's GL and compute types (not Unity): no renderer; matrices are kept on a stack, compute values by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GL
    {
        public const int TRIANGLES = 4;
        public const int TRIANGLE_STRIP = 5;
        public const int QUADS = 7;
        public const int LINES = 1;

        static readonly Stack<Matrix4x4> s_Stack = new Stack<Matrix4x4>();
        static Matrix4x4 s_Model = Matrix4x4.identity;
        static Matrix4x4 s_Projection = Matrix4x4.identity;

        public static Matrix4x4 modelview
        {
            get { return s_Model; }
            set { s_Model = value; }
        }
        public static bool wireframe { get; set; }
        public static bool sRGBWrite { get; set; }

        /// <summary>
        /// Vertex, colour, texture-coordinate, Begin and End calls have empty bodies in this stub,
        /// so nothing is drawn, unlike Unity, which submits immediate-mode geometry.
        /// </summary>
        public static void Vertex3(float x, float y, float z) { }
        public static void Vertex(Vector3 v) { }
        public static void Color(Color c) { }
        public static void TexCoord(Vector3 v) { }
        public static void TexCoord2(float x, float y) { }
        public static void TexCoord3(float x, float y, float z) { }
        public static void MultiTexCoord2(int unit, float x, float y) { }
        public static void MultiTexCoord3(int unit, float x, float y, float z) { }
        public static void MultiTexCoord(int unit, Vector3 v) { }
        public static void Begin(int mode) { }
        public static void End() { }
        public static void LoadOrtho() { s_Projection = Matrix4x4.Ortho(0f, 1f, 0f, 1f, -1f, 100f); }
        public static void LoadPixelMatrix() { s_Projection = Matrix4x4.Ortho(0f, Screen.width, 0f, Screen.height, -1f, 100f); }
        public static void LoadPixelMatrix(float left, float right, float bottom, float top) { s_Projection = Matrix4x4.Ortho(left, right, bottom, top, -1f, 100f); }
        public static void Viewport(Rect pixelRect) { }
        public static void LoadProjectionMatrix(Matrix4x4 mat) { s_Projection = mat; }
        public static void LoadIdentity() { s_Model = Matrix4x4.identity; }
        public static void MultMatrix(Matrix4x4 mat) { s_Model = s_Model * mat; }
        /// <summary>
        /// This stub pushes and pops only the model matrix, while Unity saves and restores both the
        /// projection and modelview matrices.
        /// </summary>
        public static void PushMatrix() { s_Stack.Push(s_Model); }
        public static void PopMatrix()
        {
            if (s_Stack.Count > 0) s_Model = s_Stack.Pop();
        }
        /// <summary>
        /// This stub returns the matrix unchanged; Unity adjusts it to the graphics API's
        /// conventions.
        /// </summary>
        public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
        public static void SetRevertBackfacing(bool revertBackFaces) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
        public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor, float depth) { }
        public static void ClearWithSkybox(bool clearDepth, Camera camera) { }
        public static void InvalidateState() { }
        public static void IssuePluginEvent(int eventID) { }
    }

    public sealed partial class ComputeBuffer : System.IDisposable
    {
        public void Dispose() { }
    }

    public sealed partial class ComputeShader : Object
    {
        readonly List<string> m_Kernels = new List<string>();
        readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        /// <summary>
        /// This stub adds an unknown name and gives it the next index, where Unity reports an error
        /// for a missing kernel.
        /// </summary>
        public int FindKernel(string name)
        {
            int i = m_Kernels.IndexOf(name);
            if (i >= 0) return i;
            m_Kernels.Add(name);
            return m_Kernels.Count - 1;
        }
        public void SetFloat(string name, float val) { m_Values[name] = val; }
        public void SetInt(string name, int val) { m_Values[name] = val; }
        public void SetVector(string name, Vector4 val) { m_Values[name] = val; }
        public void SetFloats(string name, params float[] values) { m_Values[name] = values; }
        public void SetInts(string name, params int[] values) { m_Values[name] = values; }
        public void SetTexture(int kernelIndex, string name, Texture texture) { m_Values[kernelIndex + ":" + name] = texture; }
        public void SetBuffer(int kernelIndex, string name, ComputeBuffer buffer) { m_Values[kernelIndex + ":" + name] = buffer; }
        /// <summary>
        /// The body is empty, so nothing runs, unlike Unity, which runs the kernel on the GPU.
        /// </summary>
        public void Dispatch(int kernelIndex, int threadGroupsX, int threadGroupsY, int threadGroupsZ) { }
    }

    public sealed partial class Flare : Object
    {
    }

    public sealed partial class Sprite : Object
    {
        public Rect rect { get; set; }
        public Texture2D texture { get; set; }
        public Rect textureRect { get; set; }
        public Vector4 border { get; set; }
        public float pixelsPerUnit { get; set; } = 100f;
        public Vector2 pivot { get; set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsToUnits, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            return new Sprite { texture = texture, rect = rect, textureRect = rect, pivot = pivot, pixelsPerUnit = pixelsToUnits, border = border };
        }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsToUnits, uint extrude, SpriteMeshType meshType) { return Create(texture, rect, pivot, pixelsToUnits, extrude, meshType, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsToUnits, uint extrude) { return Create(texture, rect, pivot, pixelsToUnits, extrude, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsToUnits) { return Create(texture, rect, pivot, pixelsToUnits, 0, SpriteMeshType.Tight, Vector4.zero); }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f, 0, SpriteMeshType.Tight, Vector4.zero); }
    }
}

namespace UnityEngine.Sprites
{
    public sealed partial class DataUtility
    {
        /// <summary>
        /// These return fixed values whatever the sprite, unlike Unity, which derives them from the
        /// sprite's texture rect and border.
        /// </summary>
        public static Vector4 GetInnerUV(Sprite sprite) { return new Vector4(0f, 0f, 1f, 1f); }
        public static Vector4 GetOuterUV(Sprite sprite) { return new Vector4(0f, 0f, 1f, 1f); }
        public static Vector4 GetPadding(Sprite sprite) { return Vector4.zero; }
        public static Vector2 GetMinSize(Sprite sprite) { return Vector2.zero; }
    }
}
