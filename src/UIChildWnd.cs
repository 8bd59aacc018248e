using UnityEngine;

/// <summary>
/// Holds the prefabs of a window's child windows and makes them as children of this object.
/// </summary>
public class UIChildWnd : MonoBehaviour
{
    public Object[] m_Prefabs;

    /// <summary>
    /// Makes one child from every prefab.
    /// </summary>
    public void CreatePrefabs()
    {
        if (m_Prefabs == null)
        {
            return;
        }
        for (int i = 0; i < m_Prefabs.Length; ++i)
        {
            Instantiate(m_Prefabs[i]);
        }
    }

    /// <summary>
    /// Makes a child from the prefab with the given name; null when there is none.
    /// </summary>
    public GameObject Create(string name)
    {
        if (m_Prefabs == null)
        {
            return null;
        }
        for (int i = 0; i < m_Prefabs.Length; ++i)
        {
            if (m_Prefabs[i] != null && m_Prefabs[i].name == name)
            {
                return Instantiate(m_Prefabs[i]);
            }
        }
        return null;
    }

    GameObject Instantiate(Object prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go == null)
        {
            return null;
        }
        go.name = prefab.name;
        go.layer = gameObject.layer;
        Transform t = go.transform;
        t.parent = transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        return go;
    }
}
