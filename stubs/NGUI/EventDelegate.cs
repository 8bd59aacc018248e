// Stand-in for NGUI's EventDelegate (not the plug-in): a callback kept in a list; Execute calls each one.
using System.Collections.Generic;
using UnityEngine;

public partial class EventDelegate
{
    public delegate void Callback();

    public partial class Parameter
    {
        public Object obj;
        public string field;
        public System.Type expectedType = typeof(void);
        public bool cached;
        public System.Reflection.PropertyInfo propInfo;
        public System.Reflection.FieldInfo fieldInfo;
        public object value;

        public Parameter()
        {
        }

        public Parameter(object val)
        {
            value = val;
        }

        public Parameter(Object obj, string field)
        {
            this.obj = obj;
            this.field = field;
        }

        public System.Type type
        {
            get
            {
                if (value != null)
                {
                    return value.GetType();
                }
                return (obj != null) ? obj.GetType() : typeof(void);
            }
        }
    }

    public bool oneShot;
    Callback mCachedCallback;

    public EventDelegate(Callback call)
    {
        mCachedCallback = call;
    }

    public bool Execute()
    {
        if (mCachedCallback == null)
        {
            return false;
        }
        mCachedCallback();
        return true;
    }

    /// <summary>
    /// Calls every delegate of the list; one-shot delegates are removed after their call.
    /// </summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        for (int i = 0; i < list.Count; )
        {
            EventDelegate del = list[i];
            // Null entries are removed from the list here, unlike NGUI, which skips them and
            // leaves them in place.
            if (del == null)
            {
                list.RemoveAt(i);
                continue;
            }
            del.Execute();
            if (i >= list.Count)
            {
                break;
            }
            if (list[i] != del)
            {
                continue;
            }
            if (del.oneShot)
            {
                list.RemoveAt(i);
                continue;
            }
            ++i;
        }
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null)
        {
            return null;
        }
        // A new entry is added even when the list already holds the callback, unlike NGUI, which
        // returns the existing entry instead.
        EventDelegate ed = new EventDelegate(callback);
        ed.oneShot = oneShot;
        list.Add(ed);
        return ed;
    }
}
