using UnityEngine;

/// <summary>
/// Scales the particle systems under this object (start size, start speed, gravity) to
/// particleScale, and the object's own scale too when alsoScaleGameobject is set. The systems are
/// taken as authored at scale 1; a change of particleScale is applied on the next Update.
/// </summary>
public class ParticleScaler : MonoBehaviour
{
    public float particleScale = 1.0f;

    public bool alsoScaleGameobject = true;

    private float mAppliedScale = 1.0f;

    void Update()
    {
        if (particleScale != mAppliedScale)
        {
            ForceUpdate();
        }
    }

    public void ForceUpdate()
    {
        // A zero scale could never be scaled back, so it is not applied.
        if (particleScale <= 0 || mAppliedScale <= 0)
        {
            return;
        }

        float ratio = particleScale / mAppliedScale;
        ParticleSystem[] systems = GetComponentsInChildren<ParticleSystem>(true);
        foreach (ParticleSystem ps in systems)
        {
            ps.startSize *= ratio;
            ps.startSpeed *= ratio;
            ps.gravityModifier *= ratio;
        }

        if (alsoScaleGameobject)
        {
            transform.localScale = transform.localScale * ratio;
        }
        mAppliedScale = particleScale;
    }
}
