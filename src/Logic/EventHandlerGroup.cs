using System;
using System.Collections.Generic;
using UnityEngine;

namespace Logic
{
    /// <summary>
    /// Own class, from EventHandlerGroupWrap: a group that declares its events (by id, or every value
    /// of an enum type) and keeps handlers for those events only. A fired event reaches the group's
    /// handlers, then the GlobalHandler when one is set, so global listeners hear the group's events.
    /// </summary>
    public class EventHandlerGroup
    {
        private Dictionary<int, EventHandler> events = new Dictionary<int, EventHandler>();

        public GlobalEventHandler GlobalHandler;

        public EventHandlerGroup()
        {
        }

        public EventHandlerGroup(Type eventType)
        {
            AddEvent(eventType);
        }

        public EventHandlerGroup(GlobalEventHandler globalHandler)
        {
            GlobalHandler = globalHandler;
        }

        public void AddEvent(int eventId)
        {
            if (!events.ContainsKey(eventId))
            {
                events.Add(eventId, null);
            }
        }

        /// <summary>
        /// Declares every value of the enum type as an event.
        /// </summary>
        public void AddEvent(Type eventType)
        {
            foreach (object value in Enum.GetValues(eventType))
            {
                AddEvent(Convert.ToInt32(value));
            }
        }

        public bool hasEvent(int eventId)
        {
            return events.ContainsKey(eventId);
        }

        public void addEventHandler(int eventId, EventHandler handler)
        {
            if (!events.ContainsKey(eventId))
            {
                Debug.LogError("error: EventHandlerGroup.addEventHandler. event [" + eventId + "] not declared.");
                return;
            }
            events[eventId] += handler;
        }

        public void delEventHandler(int eventId, EventHandler handler)
        {
            if (events.ContainsKey(eventId))
            {
                events[eventId] -= handler;
            }
        }

        public void fireEvent(int eventId, object sender, EventArgs args)
        {
            EventHandler handler;
            if (events.TryGetValue(eventId, out handler) && handler != null)
            {
                handler(sender, args);
            }
            if (GlobalHandler != null)
            {
                GlobalHandler.fireEvent(eventId, sender, args);
            }
        }
    }
}
