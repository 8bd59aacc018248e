// Stand-in for NGUI's NGUITools (not the plug-in): keeps the values set on it.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUITools
{
    public static bool mAutoUseMutiAtlas;
    public static KeyCode[] keys;
    public static List<UIAtlas> mutiAtlasList;
    public static float soundVolume;
    public static bool fileAccess { get; private set; }
    public static string clipboard;
    public static Vector2 screenSize;
    public static AudioSource PlaySound(AudioClip p0) { return default(AudioSource); }
    public static AudioSource PlaySound(AudioClip p0, float p1) { return default(AudioSource); }
    public static AudioSource PlaySound(AudioClip p0, float p1, float p2) { return default(AudioSource); }
    public static int RandomRange(int p0, int p1) { return default(int); }
    public static string GetHierarchy(GameObject p0) { return default(string); }
    public static Camera FindCameraForLayer(int p0) { return default(Camera); }
    public static void AddWidgetCollider(GameObject p0) { }
    public static void AddWidgetCollider(GameObject p0, bool p1) { }
    public static void UpdateWidgetCollider(GameObject p0) { }
    public static void UpdateWidgetCollider(BoxCollider2D p0, bool p1) { }
    public static void UpdateWidgetCollider(BoxCollider p0, bool p1) { }
    public static void UpdateWidgetCollider(GameObject p0, bool p1) { }
    public static string GetTypeName(Object p0) { return default(string); }
    public static void RegisterUndo(Object p0, string p1) { }
    public static void SetDirty(Object p0) { }
    public static GameObject AddChild(GameObject p0) { return default(GameObject); }
    public static GameObject AddChild(GameObject p0, GameObject p1) { return default(GameObject); }
    public static GameObject AddChild(GameObject p0, bool p1) { return default(GameObject); }
    public static int CalculateRaycastDepth(GameObject p0) { return default(int); }
    public static int CalculateNextDepth(GameObject p0) { return default(int); }
    public static int CalculateNextDepth(GameObject p0, bool p1) { return default(int); }
    public static int AdjustDepth(GameObject p0, int p1) { return default(int); }
    public static void BringForward(GameObject p0) { }
    public static void PushBack(GameObject p0) { }
    public static void NormalizeDepths() { }
    public static void NormalizeWidgetDepths() { }
    public static void NormalizeWidgetDepths(UIWidget[] p0) { }
    public static void NormalizeWidgetDepths(GameObject p0) { }
    public static void NormalizePanelDepths() { }
    public static UIPanel CreateUI(bool p0) { return default(UIPanel); }
    public static UIPanel CreateUI(bool p0, int p1) { return default(UIPanel); }
    public static UIPanel CreateUI(Transform p0, bool p1, int p2) { return default(UIPanel); }
    public static void SetChildLayer(Transform p0, int p1) { }
    public static UISprite AddSprite(GameObject p0, UIAtlas p1, string p2) { return default(UISprite); }
    public static GameObject GetRoot(GameObject p0) { return default(GameObject); }
    public static void Destroy(Object p0) { }
    public static void DestroyChildren(Transform p0) { }
    public static void DestroyImmediate(Object p0) { }
    public static void Broadcast(string p0) { }
    public static void Broadcast(string p0, object p1) { }
    public static bool IsChild(Transform p0, Transform p1) { return default(bool); }
    public static void SetActive(GameObject p0, bool p1) { }
    public static void SetActive(GameObject p0, bool p1, bool p2) { }
    public static void SetActiveChildren(GameObject p0, bool p1) { }
    public static bool GetActive(GameObject p0) { return default(bool); }
    public static bool GetActive(Behaviour p0) { return default(bool); }
    public static void SetActiveSelf(GameObject p0, bool p1) { }
    public static void SetLayer(GameObject p0, int p1) { }
    public static Vector3 Round(Vector3 p0) { return default(Vector3); }
    public static void MakePixelPerfect(Transform p0) { }
    public static bool Save(string p0, byte[] p1) { return default(bool); }
    public static byte[] Load(string p0) { return default(byte[]); }
    public static Color ApplyPMA(Color p0) { return default(Color); }
    public static void MarkParentAsChanged(GameObject p0) { }
    public static Vector3[] GetSides(Camera p0) { return default(Vector3[]); }
    public static Vector3[] GetSides(Camera p0, Transform p1) { return default(Vector3[]); }
    public static Vector3[] GetSides(Camera p0, float p1) { return default(Vector3[]); }
    public static Vector3[] GetSides(Camera p0, float p1, Transform p2) { return default(Vector3[]); }
    public static Vector3[] GetWorldCorners(Camera p0) { return default(Vector3[]); }
    public static Vector3[] GetWorldCorners(Camera p0, Transform p1) { return default(Vector3[]); }
    public static Vector3[] GetWorldCorners(Camera p0, float p1) { return default(Vector3[]); }
    public static Vector3[] GetWorldCorners(Camera p0, float p1, Transform p2) { return default(Vector3[]); }
    public static string GetFuncName(object p0, string p1) { return default(string); }
    public static void ImmediatelyCreateDrawCalls(GameObject p0) { }
    public static string KeyToCaption(KeyCode p0) { return default(string); }
    public static void AddMutiAtlas(UIAtlas p0, Material p1) { }
    public static void RemoveMutiAtlas(string p0) { }
    public static UIAtlas GetAtlasBySpriteName(string p0) { return default(UIAtlas); }
}

