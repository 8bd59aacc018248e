/*
 * Keeps one combined EventHandler per integer event id, so ids need no declaring before use and
 * firing an id with no handlers does nothing.
 */
using System;
using System.Collections.Generic;

namespace Logic
{
    /// <summary>
    /// Own class, from GlobalEventHandlerWrap and EventHandlerGroupWrap: handlers kept by event id;
    /// fireEvent calls every handler of that id with the sender and the event's arguments.
    /// </summary>
    public class GlobalEventHandler
    {
        private Dictionary<int, EventHandler> handlers = new Dictionary<int, EventHandler>();

        public void addEventHandler(int eventId, EventHandler handler)
        {
            if (handler == null)
            {
                return;
            }
            EventHandler current;
            handlers.TryGetValue(eventId, out current);
            // TryGetValue leaves current null for a new id, and null plus a delegate gives that
            // delegate, so the first add needs no special case.
            handlers[eventId] = current + handler;
        }

        public void delEventHandler(int eventId, EventHandler handler)
        {
            EventHandler current;
            if (handler == null || !handlers.TryGetValue(eventId, out current))
            {
                return;
            }
            current -= handler;
            // Removing the last handler leaves null, and the entry is dropped so no id is kept
            // with an empty handler.
            if (current == null)
            {
                handlers.Remove(eventId);
            }
            else
            {
                handlers[eventId] = current;
            }
        }

        public void fireEvent(int eventId, object sender, EventArgs args)
        {
            EventHandler current;
            if (handlers.TryGetValue(eventId, out current) && current != null)
            {
                current(sender, args);
            }
        }
    }
}
