using UnityEngine;

/// <summary>
/// Puts every renderer on this object and its children into one sorting layer and order, so
/// meshes and particles sort against the UI.
/// </summary>
public class SetRenderSortLayer : MonoBehaviour
{
    [SerializeField]
    string mSortingLayerName = "Default";

    [SerializeField]
    int mOrderInLayer = 0;

    public string sortingLayerName
    {
        get { return mSortingLayerName; }
        set { mSortingLayerName = value; Apply(); }
    }

    public int orderInLayer
    {
        get { return mOrderInLayer; }
        set { mOrderInLayer = value; Apply(); }
    }

    void Start()
    {
        Apply();
    }

    void Apply()
    {
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        foreach (Renderer r in renderers)
        {
            r.sortingLayerName = mSortingLayerName;
            r.sortingOrder = mOrderInLayer;
        }
    }
}
