using UnityEngine;

// Own class, from its callers (EnviormentManager) and EnviormentObjectWrap: a scene's environment
// settings. Partial: only what EnviormentManager calls so far (Dirty, UpdateEnv,
// AirDistortionMaterial); the rest comes with the environment issue.
public partial class EnviormentObject : MonoBehaviour
{
    /// <summary>
    /// Raised by Dirty; the next UpdateEnv applies the settings again and clears it. A new
    /// environment starts dirty so its first update applies everything.
    /// </summary>
    private bool mDirty = true;

    private Material mAirDistortionMaterial = null;

    public Material AirDistortionMaterial { get { return mAirDistortionMaterial; } }

    public void Dirty()
    {
        mDirty = true;
    }

    public void UpdateEnv()
    {
        if (!mDirty)
        {
            return;
        }
        mDirty = false;
    }
}
