// Stand-in for NGUI's NGUITools (not the plug-in): the helpers the wraps and src call, doing the plain thing on the engine stand-in; keeps the shared atlas list.
using System.Collections.Generic;
using UnityEngine;

public partial class NGUITools
{
    public static bool mAutoUseMutiAtlas;
    public static KeyCode[] keys = new KeyCode[0];
    public static List<UIAtlas> mutiAtlasList = new List<UIAtlas>();
    public static float soundVolume = 1f;
    /// <summary>
    /// A plain field here, so text put in it never reaches the system clipboard, as it does through
    /// NGUI's property.
    /// </summary>
    public static string clipboard = "";
    /// <summary>
    /// Read once when the class is first used, so later resizes don't show; NGUI's property reads
    /// the screen on each access.
    /// </summary>
    public static Vector2 screenSize = new Vector2(Screen.width, Screen.height);

    public static bool fileAccess
    {
        get { return true; }
    }

    public static AudioSource PlaySound(AudioClip clip)
    {
        return PlaySound(clip, 1f, 1f);
    }

    public static AudioSource PlaySound(AudioClip clip, float volume)
    {
        return PlaySound(clip, volume, 1f);
    }

    /// <summary>
    /// Sets the clip on an AudioSource of the UI camera's object (the first camera without one).
    /// </summary>
    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        volume *= soundVolume;
        if (clip == null || volume <= 0.01f)
        {
            return null;
        }
        Camera cam = (UICamera.mainCamera != null) ? UICamera.mainCamera : Camera.main;
        if (cam == null)
        {
            return null;
        }
        AudioSource source = cam.GetComponent<AudioSource>();
        if (source == null)
        {
            source = cam.gameObject.AddComponent<AudioSource>();
        }
        // The clip is only set on the source and nothing plays; NGUI plays it once with
        // PlayOneShot on the audio listener's object.
        source.clip = clip;
        source.volume = volume;
        source.pitch = pitch;
        return source;
    }

    public static int RandomRange(int min, int max)
    {
        if (min == max)
        {
            return min;
        }
        return Random.Range(min, max + 1);
    }

    /// <summary>
    /// The object's path from its root, names separated by '\'.
    /// </summary>
    public static string GetHierarchy(GameObject obj)
    {
        if (obj == null)
        {
            return "";
        }
        string path = obj.name;
        Transform t = obj.transform.parent;
        while (t != null)
        {
            path = t.name + "\\" + path;
            t = t.parent;
        }
        return path;
    }

    public static Camera FindCameraForLayer(int layer)
    {
        UICamera cam = UICamera.FindCameraForLayer(layer);
        if (cam != null)
        {
            return cam.cachedCamera;
        }
        int layerMask = 1 << layer;
        foreach (Camera c in Object.FindObjectsOfType<Camera>())
        {
            if ((c.cullingMask & layerMask) != 0)
            {
                return c;
            }
        }
        return null;
    }

    public static void AddWidgetCollider(GameObject go)
    {
        AddWidgetCollider(go, false);
    }

    /// <summary>
    /// Adds a BoxCollider (when the object has none) sized to the widget.
    /// </summary>
    public static void AddWidgetCollider(GameObject go, bool considerInactive)
    {
        if (go == null)
        {
            return;
        }
        // Only a BoxCollider is looked for, so an object with a BoxCollider2D or another collider
        // gets a BoxCollider too; NGUI keeps an existing collider and adds a 2D one for 2D event
        // cameras.
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box == null)
        {
            box = go.AddComponent<BoxCollider>();
        }
        UpdateWidgetCollider(box, considerInactive);
    }

    public static void UpdateWidgetCollider(GameObject go)
    {
        UpdateWidgetCollider(go, false);
    }

    public static void UpdateWidgetCollider(BoxCollider2D box, bool considerInactive)
    {
        if (box == null)
        {
            return;
        }
        UIWidget w = box.GetComponent<UIWidget>();
        if (w != null)
        {
            box.size = w.localSize;
        }
    }

    public static void UpdateWidgetCollider(BoxCollider box, bool considerInactive)
    {
        if (box == null)
        {
            return;
        }
        UIWidget w = box.GetComponent<UIWidget>();
        if (w != null)
        {
            Vector4 d = w.drawingDimensions;
            box.center = new Vector3((d.x + d.z) * 0.5f, (d.y + d.w) * 0.5f, 0f);
            box.size = new Vector3(d.z - d.x, d.w - d.y, 0f);
        }
    }

    public static void UpdateWidgetCollider(GameObject go, bool considerInactive)
    {
        if (go == null)
        {
            return;
        }
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box != null)
        {
            UpdateWidgetCollider(box, considerInactive);
            return;
        }
        UpdateWidgetCollider(go.GetComponent<BoxCollider2D>(), considerInactive);
    }

    public static string GetTypeName(Object obj)
    {
        if (obj == null)
        {
            return "Null";
        }
        string s = obj.GetType().ToString();
        if (s.StartsWith("UI"))
        {
            s = s.Substring(2);
        }
        else if (s.StartsWith("UnityEngine."))
        {
            s = s.Substring(12);
        }
        return s;
    }

    /// <summary>
    /// Editor only: nothing to record at run time.
    /// </summary>
    public static void RegisterUndo(Object obj, string name)
    {
    }

    /// <summary>
    /// Editor only: nothing to mark at run time.
    /// </summary>
    public static void SetDirty(Object obj)
    {
    }

    public static GameObject AddChild(GameObject parent)
    {
        return AddChild(parent, true);
    }

    /// <summary>
    /// An instance of the prefab as a child at the parent's origin, on the parent's layer.
    /// </summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (go != null && parent != null)
        {
            go.name = prefab.name;
            Attach(parent, go);
        }
        return go;
    }

    public static GameObject AddChild(GameObject parent, bool undo)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            Attach(parent, go);
        }
        return go;
    }

    static void Attach(GameObject parent, GameObject go)
    {
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    /// <summary>
    /// The highest depth of the widgets on the object, or int.MinValue without widgets.
    /// </summary>
    public static int CalculateRaycastDepth(GameObject go)
    {
        int depth = int.MaxValue;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>())
        {
            if (w.enabled && w.depth < depth)
            {
                depth = w.depth;
            }
        }
        return (depth == int.MaxValue) ? int.MinValue : depth;
    }

    public static int CalculateNextDepth(GameObject go)
    {
        return CalculateNextDepth(go, false);
    }

    /// <summary>
    /// One more than the highest widget depth under the object.
    /// </summary>
    public static int CalculateNextDepth(GameObject go, bool ignoreChildrenWithColliders)
    {
        int depth = -1;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>())
        {
            if (ignoreChildrenWithColliders && w.GetComponent<Collider>() != null)
            {
                continue;
            }
            depth = Mathf.Max(depth, w.depth);
        }
        return depth + 1;
    }

    /// <summary>
    /// Moves the depth of every widget (and panel) under the object by the adjustment.
    /// </summary>
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null)
        {
            return 0;
        }
        UIPanel panel = go.GetComponent<UIPanel>();
        if (panel != null)
        {
            foreach (UIPanel p in go.GetComponentsInChildren<UIPanel>(true))
            {
                p.depth += adjustment;
            }
            return 1;
        }
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true))
        {
            w.depth += adjustment;
        }
        return 2;
    }

    /// <summary>
    /// Depths stay 1000 higher here (and 1000 lower in PushBack); NGUI renumbers them afterwards
    /// with NormalizePanelDepths or NormalizeWidgetDepths.
    /// </summary>
    public static void BringForward(GameObject go)
    {
        AdjustDepth(go, 1000);
    }

    public static void PushBack(GameObject go)
    {
        AdjustDepth(go, -1000);
    }

    public static void NormalizeDepths()
    {
        NormalizeWidgetDepths();
        NormalizePanelDepths();
    }

    public static void NormalizeWidgetDepths()
    {
        NormalizeWidgetDepths(Object.FindObjectsOfType<UIWidget>());
    }

    /// <summary>
    /// Renumbers the widgets 0, 1, 2... in depth order; equal depths keep one number.
    /// </summary>
    public static void NormalizeWidgetDepths(UIWidget[] list)
    {
        if (list == null || list.Length == 0)
        {
            return;
        }
        // Widgets are sorted by their own depth only; NGUI sorts by panel depth first, so the
        // numbers can come out in another order.
        System.Array.Sort(list, (a, b) => a.depth.CompareTo(b.depth));
        int start = 0;
        int current = list[0].depth;
        for (int i = 0; i < list.Length; ++i)
        {
            UIWidget w = list[i];
            if (w.depth == current)
            {
                w.depth = start;
            }
            else
            {
                current = w.depth;
                w.depth = ++start;
            }
        }
    }

    public static void NormalizeWidgetDepths(GameObject go)
    {
        NormalizeWidgetDepths(go.GetComponentsInChildren<UIWidget>());
    }

    /// <summary>
    /// Renumbers the panels 0, 1, 2... in depth order.
    /// </summary>
    public static void NormalizePanelDepths()
    {
        UIPanel[] list = Object.FindObjectsOfType<UIPanel>();
        System.Array.Sort(list, (a, b) => a.depth.CompareTo(b.depth));
        // Each panel gets its own index, so two panels of equal depth get different numbers in an
        // order that Array.Sort, which is not stable, leaves open; NGUI gives equal depths one
        // number.
        for (int i = 0; i < list.Length; ++i)
        {
            list[i].depth = i;
        }
    }

    public static UIPanel CreateUI(bool advanced3D)
    {
        return CreateUI(null, advanced3D, -1);
    }

    public static UIPanel CreateUI(bool advanced3D, int layer)
    {
        return CreateUI(null, advanced3D, layer);
    }

    /// <summary>
    /// A UI root with a panel and a camera child holding a UICamera; the panel is returned.
    /// </summary>
    public static UIPanel CreateUI(Transform trans, bool advanced3D, int layer)
    {
        UIRoot root = (trans != null) ? trans.GetComponentInParent<UIRoot>() : null;
        if (root == null)
        {
            GameObject rootObj = AddChild(null, false);
            rootObj.name = "UI Root";
            root = rootObj.AddComponent<UIRoot>();
            if (layer >= 0)
            {
                rootObj.layer = layer;
            }
            GameObject camObj = AddChild(rootObj, false);
            camObj.name = "Camera";
            // advanced3D is ignored, so the camera keeps Unity's defaults; NGUI sets it up
            // differently for 2D and 3D UI.
            Camera cam = camObj.AddComponent<Camera>();
            if (layer >= 0)
            {
                cam.cullingMask = 1 << layer;
            }
            camObj.AddComponent<UICamera>();
        }
        UIPanel panel = root.GetComponent<UIPanel>();
        if (panel == null)
        {
            panel = root.gameObject.AddComponent<UIPanel>();
        }
        if (trans != null)
        {
            trans.parent = root.transform;
        }
        return panel;
    }

    public static void SetChildLayer(Transform t, int layer)
    {
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            child.gameObject.layer = layer;
            SetChildLayer(child, layer);
        }
    }

    /// <summary>
    /// A child with a UISprite of the atlas and sprite, one depth above the others.
    /// </summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        int depth = CalculateNextDepth(go);
        GameObject child = AddChild(go, false);
        child.name = "Sprite";
        UISprite sprite = child.AddComponent<UISprite>();
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        sprite.depth = depth;
        return sprite;
    }

    public static GameObject GetRoot(GameObject go)
    {
        Transform t = go.transform;
        while (t.parent != null)
        {
            t = t.parent;
        }
        return t.gameObject;
    }

    public static void Destroy(Object obj)
    {
        if (obj == null)
        {
            return;
        }
        // Object.Destroy is used in every case; NGUI uses DestroyImmediate when the application
        // isn't playing, as Unity refuses Destroy in edit mode.
        if (obj is Transform)
        {
            Transform t = (Transform)obj;
            t.parent = null;
            Object.Destroy(t.gameObject);
            return;
        }
        if (obj is GameObject)
        {
            ((GameObject)obj).transform.parent = null;
        }
        Object.Destroy(obj);
    }

    public static void DestroyChildren(Transform t)
    {
        while (t.childCount > 0)
        {
            Transform child = t.GetChild(0);
            child.parent = null;
            Object.Destroy(child.gameObject);
        }
    }

    public static void DestroyImmediate(Object obj)
    {
        if (obj != null)
        {
            // Destroys at once in builds too; NGUI does so only in the editor and uses Destroy
            // elsewhere.
            Object.DestroyImmediate(obj);
        }
    }

    public static void Broadcast(string funcName)
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
        {
            go.SendMessage(funcName, SendMessageOptions.DontRequireReceiver);
        }
    }

    public static void Broadcast(string funcName, object param)
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
        {
            go.SendMessage(funcName, param, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>
    /// True when the child is the parent or lies under it.
    /// </summary>
    public static bool IsChild(Transform parent, Transform child)
    {
        if (parent == null || child == null)
        {
            return false;
        }
        while (child != null)
        {
            if (child == parent)
            {
                return true;
            }
            child = child.parent;
        }
        return false;
    }

    public static void SetActive(GameObject go, bool state)
    {
        SetActive(go, state, true);
    }

    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        if (go != null)
        {
            // compatibilityMode is ignored and only this object is switched; NGUI, when activating
            // in that mode with no active child, activates all children too.
            go.SetActive(state);
        }
    }

    public static void SetActiveChildren(GameObject go, bool state)
    {
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            t.GetChild(i).gameObject.SetActive(state);
        }
    }

    public static bool GetActive(GameObject go)
    {
        return go != null && go.activeInHierarchy;
    }

    public static bool GetActive(Behaviour mb)
    {
        return mb != null && mb.enabled && mb.gameObject.activeInHierarchy;
    }

    public static void SetActiveSelf(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    /// <summary>
    /// Sets the layer of the object and all its children.
    /// </summary>
    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        SetChildLayer(go.transform, layer);
    }

    public static Vector3 Round(Vector3 v)
    {
        v.x = Mathf.Round(v.x);
        v.y = Mathf.Round(v.y);
        v.z = Mathf.Round(v.z);
        return v;
    }

    /// <summary>
    /// Rounds positions and scales of the transform and its children and makes their widgets pixel-perfect.
    /// </summary>
    public static void MakePixelPerfect(Transform t)
    {
        UIWidget w = t.GetComponent<UIWidget>();
        if (w != null)
        {
            w.MakePixelPerfect();
        }
        // Position and scale are rounded on every object here; NGUI skips objects with a UIAnchor
        // or UIRoot, whose small scale (such as 0.003) would round to 0.
        t.localPosition = Round(t.localPosition);
        t.localScale = Round(t.localScale);
        for (int i = 0; i < t.childCount; ++i)
        {
            MakePixelPerfect(t.GetChild(i));
        }
    }

    /// <summary>
    /// Writes the bytes to the file under Application.persistentDataPath (none deletes it).
    /// </summary>
    public static bool Save(string fileName, byte[] bytes)
    {
        string path = System.IO.Path.Combine(Application.persistentDataPath, fileName);
        if (bytes == null)
        {
            if (System.IO.File.Exists(path))
            {
                System.IO.File.Delete(path);
            }
            return true;
        }
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
        System.IO.File.WriteAllBytes(path, bytes);
        return true;
    }

    public static byte[] Load(string fileName)
    {
        string path = System.IO.Path.Combine(Application.persistentDataPath, fileName);
        return System.IO.File.Exists(path) ? System.IO.File.ReadAllBytes(path) : null;
    }

    /// <summary>
    /// The colour with its rgb multiplied by its alpha.
    /// </summary>
    public static Color ApplyPMA(Color c)
    {
        if (c.a != 1f)
        {
            c.r *= c.a;
            c.g *= c.a;
            c.b *= c.a;
        }
        return c;
    }

    public static void MarkParentAsChanged(GameObject go)
    {
        foreach (UIRect rect in go.GetComponentsInChildren<UIRect>())
        {
            rect.MarkAsChanged();
        }
    }

    public static Vector3[] GetSides(Camera cam)
    {
        return GetSides(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), null);
    }

    public static Vector3[] GetSides(Camera cam, Transform relativeTo)
    {
        return GetSides(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), relativeTo);
    }

    public static Vector3[] GetSides(Camera cam, float depth)
    {
        return GetSides(cam, depth, null);
    }

    /// <summary>
    /// World (or relativeTo-local) points of the middles of the viewport's left, top, right and bottom edges at the depth.
    /// </summary>
    public static Vector3[] GetSides(Camera cam, float depth, Transform relativeTo)
    {
        // A new array is made on each call, here and in GetWorldCorners; NGUI fills one shared
        // static array, so its later calls overwrite earlier results.
        Vector3[] sides = new Vector3[4];
        sides[0] = cam.ViewportToWorldPoint(new Vector3(0f, 0.5f, depth));
        sides[1] = cam.ViewportToWorldPoint(new Vector3(0.5f, 1f, depth));
        sides[2] = cam.ViewportToWorldPoint(new Vector3(1f, 0.5f, depth));
        sides[3] = cam.ViewportToWorldPoint(new Vector3(0.5f, 0f, depth));
        if (relativeTo != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                sides[i] = relativeTo.InverseTransformPoint(sides[i]);
            }
        }
        return sides;
    }

    public static Vector3[] GetWorldCorners(Camera cam)
    {
        return GetWorldCorners(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), null);
    }

    public static Vector3[] GetWorldCorners(Camera cam, Transform relativeTo)
    {
        return GetWorldCorners(cam, Mathf.Lerp(cam.nearClipPlane, cam.farClipPlane, 0.5f), relativeTo);
    }

    public static Vector3[] GetWorldCorners(Camera cam, float depth)
    {
        return GetWorldCorners(cam, depth, null);
    }

    /// <summary>
    /// World (or relativeTo-local) points of the viewport's bottom-left, top-left, top-right and bottom-right corners at the depth.
    /// </summary>
    public static Vector3[] GetWorldCorners(Camera cam, float depth, Transform relativeTo)
    {
        Vector3[] corners = new Vector3[4];
        corners[0] = cam.ViewportToWorldPoint(new Vector3(0f, 0f, depth));
        corners[1] = cam.ViewportToWorldPoint(new Vector3(0f, 1f, depth));
        corners[2] = cam.ViewportToWorldPoint(new Vector3(1f, 1f, depth));
        corners[3] = cam.ViewportToWorldPoint(new Vector3(1f, 0f, depth));
        if (relativeTo != null)
        {
            for (int i = 0; i < 4; ++i)
            {
                corners[i] = relativeTo.InverseTransformPoint(corners[i]);
            }
        }
        return corners;
    }

    public static string GetFuncName(object obj, string method)
    {
        if (obj == null)
        {
            return "<null>";
        }
        string type = obj.GetType().ToString();
        int period = type.LastIndexOf('/');
        if (period > 0)
        {
            type = type.Substring(period + 1);
        }
        return string.IsNullOrEmpty(method) ? type : type + "/" + method;
    }

    /// <summary>
    /// The stand-in has no draw calls to make.
    /// </summary>
    public static void ImmediatelyCreateDrawCalls(GameObject root)
    {
    }

    public static string KeyToCaption(KeyCode key)
    {
        // Gives the enum name, such as Alpha1; NGUI maps many keys to short captions, such as 1.
        return key.ToString();
    }

    /// <summary>
    /// Registers an atlas (with the material it draws with) in the shared atlas list.
    /// </summary>
    public static void AddMutiAtlas(UIAtlas atlas, Material mat)
    {
        if (atlas == null)
        {
            return;
        }
        if (mat != null)
        {
            atlas.spriteMaterial = mat;
        }
        if (!mutiAtlasList.Contains(atlas))
        {
            mutiAtlasList.Add(atlas);
        }
    }

    /// <summary>
    /// Removes the atlas with the name from the shared atlas list.
    /// </summary>
    public static void RemoveMutiAtlas(string name)
    {
        mutiAtlasList.RemoveAll(a => a == null || a.name == name);
    }

    /// <summary>
    /// The first atlas in the shared list that holds the sprite.
    /// </summary>
    public static UIAtlas GetAtlasBySpriteName(string spriteName)
    {
        for (int i = 0; i < mutiAtlasList.Count; ++i)
        {
            UIAtlas atlas = mutiAtlasList[i];
            if (atlas != null && atlas.GetSprite(spriteName) != null)
            {
                return atlas;
            }
        }
        return null;
    }
}
