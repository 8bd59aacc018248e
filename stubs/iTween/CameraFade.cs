// Stand-in for the CameraFade script shipped with iTween's examples (not the plug-in): fades a colour's alpha in or out over a time.
using UnityEngine;

// CameraFade's TransitionState named at top level, as TransitionStateWrap does.
public enum TransitionState
{
    PAUSE,
    OUT,
    IN
}

public class CameraFade : MonoBehaviour
{
    public enum TransitionState
    {
        PAUSE,
        OUT,
        IN
    }

    public CameraFade.TransitionState currentState = CameraFade.TransitionState.PAUSE;
    // Its alpha is the fade's cover: 1 hides the picture, 0 shows it.
    public Color fadeColor = Color.black;

    private float fadeTime = 1;

    // The picture fades in: the cover goes to 0 over time seconds.
    public void FadeIn(float time)
    {
        fadeTime = time;
        DoTransition(CameraFade.TransitionState.IN);
    }

    // The picture fades out: the cover goes to 1 over time seconds.
    public void FadeOut(float time)
    {
        fadeTime = time;
        DoTransition(CameraFade.TransitionState.OUT);
    }

    public void DoTransition(CameraFade.TransitionState state)
    {
        currentState = state;
    }

    void Update()
    {
        if (currentState == CameraFade.TransitionState.PAUSE)
        {
            return;
        }
        float step = fadeTime > 0 ? Time.deltaTime / fadeTime : 1;
        if (currentState == CameraFade.TransitionState.IN)
        {
            fadeColor.a = Mathf.Max(0, fadeColor.a - step);
            if (fadeColor.a <= 0)
            {
                currentState = CameraFade.TransitionState.PAUSE;
            }
        }
        else
        {
            fadeColor.a = Mathf.Min(1, fadeColor.a + step);
            if (fadeColor.a >= 1)
            {
                currentState = CameraFade.TransitionState.PAUSE;
            }
        }
    }
}
