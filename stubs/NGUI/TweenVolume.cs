// Stand-in for NGUI's TweenVolume (not the plug-in): tweens the volume of the audio source on its object.
using UnityEngine;

public partial class TweenVolume : UITweener
{
    public float from = 1f;
    public float to = 1f;

    public AudioSource audioSource
    {
        get { return GetComponent<AudioSource>(); }
    }

    public float value
    {
        get { return (audioSource != null) ? audioSource.volume : 0f; }
        set
        {
            if (audioSource != null)
            {
                audioSource.volume = value;
            }
        }
    }

    protected override void OnUpdate(float factor, bool isFinished)
    {
        // Only sets the volume; NGUI also enables the audio source only while its volume exceeds
        // 0.01.
        value = from * (1f - factor) + to * factor;
    }

    public static TweenVolume Begin(GameObject go, float duration, float targetVolume)
    {
        TweenVolume comp = UITweener.Begin<TweenVolume>(go, duration);
        comp.from = comp.value;
        comp.to = targetVolume;
        return comp;
    }

    public override void SetStartToCurrentValue()
    {
        from = value;
    }

    public override void SetEndToCurrentValue()
    {
        to = value;
    }
}
