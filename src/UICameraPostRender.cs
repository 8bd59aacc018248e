using UnityEngine;

/// <summary>
/// Sits on the UI camera: after the camera has rendered, the background blur that asked for it
/// makes its blurred texture from the frame.
/// </summary>
public class UICameraPostRender : MonoBehaviour
{
    UIBackgroundBlur mBlur;

    public void setBackgroundBlur(UIBackgroundBlur blur)
    {
        mBlur = blur;
        enabled = true;
    }

    void OnPostRender()
    {
        if (mBlur == null)
        {
            return;
        }
        UIBackgroundBlur blur = mBlur;
        mBlur = null;
        blur.GenerateBlurTex();
    }
}
