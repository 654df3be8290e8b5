/*
 * Keeps one combined delegate per event; Fire invokes that event's handlers in the order they were
 * registered, passing all four parameters through.
 */
using System.Collections.Generic;

namespace PAD.Core.Event
{
    /// <summary>
    /// Handlers by event. Delegates compare by target and method, so a new delegate for a
    /// registered method unregisters it.
    /// </summary>
    public class EventManager
    {
        public delegate void EventHandler(EventDefine type, object param, object param2, object param3, object param4);

        private readonly Dictionary<EventDefine, EventHandler> m_Handlers = new Dictionary<EventDefine, EventHandler>();

        public void RegisterEventHandler(EventDefine type, EventHandler handler)
        {
            EventHandler current;
            m_Handlers.TryGetValue(type, out current);
            // On first registration current is null, and null plus handler is just handler;
            // registering the same method twice makes it run twice.
            m_Handlers[type] = current + handler;
        }

        public void UnregisterEventHandler(EventDefine type, EventHandler handler)
        {
            EventHandler current;
            if (m_Handlers.TryGetValue(type, out current))
            {
                // Removes one occurrence; removing the last one leaves null stored, which Fire
                // checks for.
                m_Handlers[type] = current - handler;
            }
        }

        public void Fire(EventDefine type, object param, object param2, object param3, object param4)
        {
            EventHandler handler;
            if (m_Handlers.TryGetValue(type, out handler) && handler != null)
            {
                handler(type, param, param2, param3, param4);
            }
        }
    }
}
