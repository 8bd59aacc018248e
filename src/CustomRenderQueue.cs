/*
 * Collects the mesh, skinned mesh and particle system renderers under this object and forces their
 * shared materials onto one render queue value. GetAllList, run from the context menu, fills the
 * three lists. Init, called from Start, every Update and Refresh, writes renderQueue into each
 * listed renderer's sharedMaterial. The component also runs in edit mode.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class CustomRenderQueue : MonoBehaviour
{
    public int renderQueue = 3000;
    public List<MeshRenderer> list1 = new List<MeshRenderer>();
    public List<SkinnedMeshRenderer> list2 = new List<SkinnedMeshRenderer>();
    public List<ParticleSystem> list3 = new List<ParticleSystem>();

    [ContextMenu("GetAllList")]
    public void GetAllList()
    {
        // Clearing first means that calling this again replaces the entries instead of appending
        // duplicates.
        list1.Clear();
        list2.Clear();
        list3.Clear();

        // The true argument includes inactive children, and the search also covers this object's
        // own components.
        MeshRenderer[] aList1 = GetComponentsInChildren<MeshRenderer>(true);
        foreach(MeshRenderer mr in aList1)
        {
            list1.Add(mr);
        }

        SkinnedMeshRenderer[] aList2 = GetComponentsInChildren<SkinnedMeshRenderer>(true);
        foreach(SkinnedMeshRenderer mr in aList2)
        {
            list2.Add(mr);
        }

        ParticleSystem[] aList3 = GetComponentsInChildren<ParticleSystem>(true);
        foreach(ParticleSystem ps in aList3)
        {
            list3.Add(ps);
        }
    }

    [ContextMenu("Refresh")]
    public void Refresh()
    {
        Init();
    }

    /// <summary>
    /// sharedMaterial is written, so the queue changes for every renderer that uses that material,
    /// not only the listed ones.
    /// </summary>
    void Init()
    {
        for(int i = list1.Count-1; i >= 0; --i)
        {
            MeshRenderer mr = list1[i];

            if(mr.sharedMaterial)
            {
                mr.sharedMaterial.renderQueue = renderQueue;
            }
        }

        for(int i = list2.Count-1; i >= 0; --i)
        {
            SkinnedMeshRenderer mr = list2[i];

            if(mr.sharedMaterial)
            {
                mr.sharedMaterial.renderQueue = renderQueue;
            }
        }

        for(int i = list3.Count-1; i >= 0; --i)
        {
            ParticleSystem ps = list3[i];

            // Particle systems with no renderer, or with a renderer that has no material, are
            // skipped.
            if(ps.renderer && ps.renderer.sharedMaterial)
            {
                ps.renderer.sharedMaterial.renderQueue = renderQueue;
            }
        }
    }

    void Start()
    {
        Init();
    }

    void Update()
    {
        // Reapplying every frame makes edits to renderQueue take effect at once and overwrites
        // queue changes made by other code.
        Init();
    }
}
