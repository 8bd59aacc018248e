/*
 * On Start, pairs each atlas in list with the material at the same index in list2 and passes each
 * pair to NGUITools.AddMutiAtlas. If the lists differ in length it logs an error and registers no
 * pair.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIAtlasList : MonoBehaviour
{
    [SerializeField]
    public List<UIAtlas> list = new List<UIAtlas>();
    public List<Material> list2 = new List<Material>();

    void Start()
    {
        if (list.Count != list2.Count)
        {
            Debug.LogError("error: AtlasList list.Count != list2.Count");
            return;
        }
        for (int i = 0, imax = list.Count; i < imax; ++i)
        {
            NGUITools.AddMutiAtlas(list[i], list2[i]);
        }
    }
}
