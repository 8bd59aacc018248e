using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Swaps the shader of every material under this object for targetShader for DurationTime
/// seconds, then puts the original shaders back.
/// </summary>
public class DynamicShader : MonoBehaviour
{
    public Shader targetShader;

    public float DurationTime = 1.0f;

    private List<Material> mMaterials = new List<Material>();
    private List<Shader> mOriginShaders = new List<Shader>();
    private float mElapseTime = 0;
    private bool mChanged = false;

    public void ChangeShader()
    {
        if (!targetShader)
        {
            return;
        }

        // A second call while changed restarts the time without losing the original shaders.
        RestoreShader();
        Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
        foreach (Renderer r in renderers)
        {
            foreach (Material mat in r.materials)
            {
                if (mat)
                {
                    mMaterials.Add(mat);
                    mOriginShaders.Add(mat.shader);
                    mat.shader = targetShader;
                }
            }
        }
        mElapseTime = 0;
        mChanged = true;
    }

    void Update()
    {
        if (!mChanged)
        {
            return;
        }
        mElapseTime += Time.deltaTime;
        if (mElapseTime >= DurationTime)
        {
            RestoreShader();
        }
    }

    void RestoreShader()
    {
        for (int i = 0; i < mMaterials.Count; i++)
        {
            if (mMaterials[i])
            {
                mMaterials[i].shader = mOriginShaders[i];
            }
        }
        mMaterials.Clear();
        mOriginShaders.Clear();
        mChanged = false;
    }

    void OnDestroy()
    {
        RestoreShader();
    }
}
