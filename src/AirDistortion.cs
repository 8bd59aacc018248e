using UnityEngine;

/// <summary>
/// Marks a heat-haze source. AirDistortionPostProcess clears its static enable in every Update;
/// while an active AirDistortion exists it sets the flag again in LateUpdate, after those Updates,
/// so the distortion renders only in frames where a source is present.
/// </summary>
public class AirDistortion : MonoBehaviour
{
    void LateUpdate()
    {
        AirDistortionPostProcess.enable = true;
    }
}
