/// <summary>
/// Exposes the inherited camera shake under the Utilities/Camera Shake component menu.
/// </summary>
[UnityEngine.AddComponentMenu("Utilities/Camera Shake")]
public class _CameraShake : ThinksquirrelSoftware.Utilities.CameraShake{

}
