/*
 * Flattens and tidies the hierarchy under this object from the context menu. The first stage lifts
 * grandchildren up to be direct children. The second deletes direct children that have neither a
 * MeshFilter nor a Light. The third reassigns the parent of each remaining child in ascending name
 * order.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class ReduceLayer : MonoBehaviour {
    [ContextMenu("Reduce")]
    public void Reduce()
    {
        // Each pass lifts at most one grandchild per child, because the break leaves the inner
        // loop after the first. A child with n nested children therefore needs n passes, and
        // anything still nested after 5000 passes stays where it is.
        for (int j = 0; j < 5000; j++)
        {
            foreach (Transform child in transform)
            {
                int childCount = child.GetChildCount();
                for (int i = 0; i < childCount; i++)
                {
                    child.GetChild(i).parent = transform;
                    break;
                }
            }
        }

        // Each pass deletes at most one child and then rescans from index 0, so at most 100
        // children are removed in total.
        for (int j = 0; j < 100; j++)
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                MeshFilter meshFilter = transform.GetChild(i).GetComponent<MeshFilter>();
                Light light = transform.GetChild(i).GetComponent<Light>();
                if (!meshFilter && !light)
                {
                    GameObject gameObject = transform.GetChild(i).gameObject;
                    DestroyImmediate(gameObject);
                    break;
                }
            }
        }

        List<GameObject> goList = new List<GameObject>();
        for (int i = 0; i < transform.GetChildCount(); i++)
        {
            goList.Add(transform.GetChild(i).gameObject);
        }
        goList.Sort((t1, t2) => t1.name.CompareTo(t2.name));
        foreach (GameObject go in goList)
        {
            go.transform.parent = transform;
        }
    }
}
