// Stand-in for the YunVa IM SDK's listener registry (not the SDK): keeps listeners per protocol id and hands each notice to them in the order they were added.
using System;
using System.Collections.Generic;

namespace YunvaIM
{
    public static class EventListenerManager
    {
        private static Dictionary<ProtocolEnum, List<Action<object>>> listeners = new Dictionary<ProtocolEnum, List<Action<object>>>();

        public static void AddListener(ProtocolEnum protocol, Action<object> listener)
        {
            List<Action<object>> list;
            if (!listeners.TryGetValue(protocol, out list))
            {
                list = new List<Action<object>>();
                listeners[protocol] = list;
            }
            list.Add(listener);
        }

        public static void RemoveListener(ProtocolEnum protocol, Action<object> listener)
        {
            List<Action<object>> list;
            if (listeners.TryGetValue(protocol, out list))
            {
                list.Remove(listener);
            }
        }

        public static void Invoke(ProtocolEnum protocol, object data)
        {
            List<Action<object>> list;
            if (!listeners.TryGetValue(protocol, out list))
            {
                return;
            }
            foreach (Action<object> listener in list.ToArray())
            {
                listener(data);
            }
        }
    }
}
