// Stand-in for iTween's iTweenEvent (not the plug-in): a component that starts one named iTween call with stored values.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTweenEvent : MonoBehaviour
{
    /// <summary>
    /// Only three tween types exist in this stub, while iTweenEvent's own enum has many more, such
    /// as ScaleTo and RotateTo.
    /// </summary>
    public enum TweenType
    {
        CameraFadeFrom = 3,
        CameraFadeTo,
        MoveTo = 17    }

    public const string VERSION = "stand-in";

    // The object tweened (this object when null).
    public Transform targetGO;
    public string tweenName = "";
    public bool playAutomatically = true;
    public float delay;
    public TweenType type = TweenType.MoveTo;
    public bool showIconInInspector = true;
    // The tween's arguments, as iTween's hashtable takes them.
    public Dictionary<string, object> Values = new Dictionary<string, object>();

    // An *Update type is called again every frame while playing.
    private bool playing;

    public static iTweenEvent GetEvent(GameObject obj, string tweenName)
    {
        foreach (iTweenEvent e in obj.GetComponents<iTweenEvent>())
        {
            if (e.tweenName == tweenName)
            {
                return e;
            }
        }
        return null;
    }

    public void Start()
    {
        if (playAutomatically)
        {
            Play();
        }
    }

    public void Play()
    {
        playing = true;
        Call();
    }

    public void Stop()
    {
        playing = false;
        iTween.StopByName(Target(), tweenName);
    }

    public void OnDrawGizmos()
    {
        // The stand-in draws nothing.
    }

    void Update()
    {
        if (playing && type.ToString().EndsWith("Update"))
        {
            Call();
        }
    }

    private GameObject Target()
    {
        return targetGO != null ? targetGO.gameObject : gameObject;
    }

    private void Call()
    {
        Hashtable args = new Hashtable();
        foreach (KeyValuePair<string, object> pair in Values)
        {
            args[pair.Key] = Plain(pair.Value);
        }
        args["name"] = tweenName;
        if (delay > 0 && !args.ContainsKey("delay"))
        {
            args["delay"] = delay;
        }
        if (type == TweenType.CameraFadeFrom || type == TweenType.CameraFadeTo)
        {
            typeof(iTween).GetMethod(type.ToString(), new[] { typeof(Hashtable) }).Invoke(null, new object[] { args });
        }
        else
        {
            typeof(iTween).GetMethod(type.ToString(), new[] { typeof(GameObject), typeof(Hashtable) }).Invoke(null, new object[] { Target(), args });
        }
    }

    // The value a helper type stands for.
    private static object Plain(object value)
    {
        Vector3OrTransform one = value as Vector3OrTransform;
        if (one != null)
        {
            return one.selected == Vector3OrTransform.transformSelected ? one.transform : one.vector;
        }
        Vector3OrTransformArray many = value as Vector3OrTransformArray;
        if (many != null)
        {
            if (many.selected == Vector3OrTransformArray.transformSelected)
            {
                return many.transformArray;
            }
            if (many.selected == Vector3OrTransformArray.iTweenPathSelected)
            {
                return iTweenPath.GetPath(many.pathName);
            }
            return many.vectorArray;
        }
        return value;
    }
}
