/*
 * Renders the attached camera into its target texture and writes that image to disk as a PNG,
 * triggered from the component's context menu.
 */
using UnityEngine;
using System.IO;

[ExecuteInEditMode]
public class CaptureCameraTex : MonoBehaviour {
    private readonly object mBlurTex;

    [ContextMenu("capture")]
    void Capture()
    {
        Camera cam = this.GetComponent<Camera>();
        var temp = cam.targetTexture;
        cam.Render();

        // ReadPixels copies from RenderTexture.active, so the camera's target is made active
        // first.
        RenderTexture.active = temp;
        var tex = new Texture2D(temp.width, temp.height, TextureFormat.RGB24, false);
        tex.ReadPixels(new Rect(0, 0, temp.width, temp.height), 0, 0);
        tex.Apply();

        var bytes = tex.EncodeToPNG();
        File.WriteAllBytes("C:/capture.png", bytes);

    }
}
