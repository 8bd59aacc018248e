// Stand-in for NGUI's SpringPanel (not the plug-in): moves its object's local position towards the target a little each frame (by strength) and calls onFinished on arrival.
using UnityEngine;

public partial class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public static SpringPanel current;

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public SpringPanel.OnFinished onFinished;

    void Update()
    {
        Transform t = transform;
        Vector3 pos = NGUIMath.SpringLerp(t.localPosition, target, strength, Time.deltaTime);
        if ((pos - target).sqrMagnitude < 0.01f)
        {
            t.localPosition = target;
            enabled = false;
            current = this;
            if (onFinished != null)
            {
                onFinished();
            }
            current = null;
            return;
        }
        t.localPosition = pos;
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null)
        {
            sp = go.AddComponent<SpringPanel>();
        }
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
