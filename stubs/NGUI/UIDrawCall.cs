// Stand-in for NGUI's UIDrawCall (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class UIDrawCall : MonoBehaviour
{
    public int widgetCount;
    public int depthStart;
    public int depthEnd;
    public UIPanel manager;
    public UIPanel panel;
    public Texture2D clipTexture;
    public bool alwaysOnScreen;
    public BetterList<Vector3> verts = new BetterList<Vector3>();
    public BetterList<Vector3> norms = new BetterList<Vector3>();
    public BetterList<Vector4> tans = new BetterList<Vector4>();
    public BetterList<Vector2> uvs0 = new BetterList<Vector2>();
    public BetterList<Vector2> uvs1 = new BetterList<Vector2>();
    public BetterList<Color32> cols = new BetterList<Color32>();
    public bool isDirty;
    public bool mIsScreenBlur;
    public System.Action<object> onRender;
    /// <summary>
    /// Null here, as nothing assigns it; NGUI starts both lists empty.
    /// </summary>
    public static BetterList<UIDrawCall> activeList { get; private set; }
    public static BetterList<UIDrawCall> inactiveList { get; private set; }
    public int renderQueue;
    public int sortingOrder;
    public int finalRenderQueue { get; protected set; }
    public Transform cachedTransform { get; protected set; }
    public Material baseMaterial;
    public Material dynamicMaterial { get; protected set; }
    public Texture mainTexture;
    public Shader shader;
    public int triangles { get; protected set; }
    public bool isClipped { get; protected set; }
    public void UpdateGeometry(int p0) { }
    /// <summary>
    /// Returns null here; NGUI gives back a draw call for these settings.
    /// </summary>
    public static UIDrawCall Create(UIPanel p0, Material p1, Texture p2, Shader p3) { return default(UIDrawCall); }
    public static void ClearAll() { }
    public static void ReleaseAll() { }
    public static void ReleaseInactive() { }
    public static int Count(UIPanel p0) { return default(int); }
    public static void Destroy(UIDrawCall p0) { }
}

