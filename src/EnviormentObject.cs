using UnityEngine;

// Own class, from its callers (EnviormentManager) and EnviormentObjectWrap: a scene's environment
// settings. This part: what EnviormentManager calls (Dirty, UpdateEnv, AirDistortionMaterial);
// the rest is in EnviormentObject.Env.cs.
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
        StepEnv();
        if (!mDirty)
        {
            return;
        }
        mDirty = false;
        ApplyEnv();
    }
}
