// Stand-in for NGUI's SpringPosition (not the plug-in): moves its object towards the target a little each frame (by strength) and calls onFinished on arrival.
using UnityEngine;

public partial class SpringPosition : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPosition current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public bool worldSpace = false;
    public bool ignoreTimeScale = false;
    /// <summary>
    /// Nothing reads this in the stub; in NGUI it refreshes the parent scroll view's scroll bars
    /// while moving.
    /// </summary>
    public bool updateScrollView = false;
    public SpringPosition.OnFinished onFinished;
    public string callWhenFinished;

    void Update()
    {
        float delta = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
        Transform t = transform;
        Vector3 pos = worldSpace ? t.position : t.localPosition;
        pos = NGUIMath.SpringLerp(pos, target, strength, delta);
        bool done = (pos - target).sqrMagnitude < 0.01f;
        if (done)
        {
            pos = target;
        }
        if (worldSpace)
        {
            t.position = pos;
        }
        else
        {
            t.localPosition = pos;
        }
        if (done)
        {
            enabled = false;
            current = this;
            if (onFinished != null)
            {
                onFinished();
            }
            if (!string.IsNullOrEmpty(callWhenFinished))
            {
                gameObject.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
            }
            current = null;
        }
    }

    public static SpringPosition Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPosition sp = go.GetComponent<SpringPosition>();
        if (sp == null)
        {
            sp = go.AddComponent<SpringPosition>();
        }
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
