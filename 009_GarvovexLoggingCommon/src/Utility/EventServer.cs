/*
 * Keeps a table from event id to a subscription routine supplied by the component that owns that
 * event, and routes subscribe and unsubscribe requests through it. Owners call RegisterEvent and
 * UnregisterEvent; listeners call RegisterCallback and UnregisterCallback, which return false when
 * no owner has registered the id. Also defines the event argument types that handlers receive.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.Logging.Common.Utility
{
    class EventServer : ActionableObject, IEventServer
    {
        /// <summary>
        /// Each routine takes a handler and an operation, and returns an invocation list for LIST
        /// and null otherwise.
        /// </summary>
        private Dictionary<QL_EVENT, Func<EventHandler<QLEventArgs>, QL_EVENT_SUBSCRIPTION_OPERATION, Delegate[]>> _events;

        public EventServer()
        {
            _events = new Dictionary<QL_EVENT, Func<EventHandler<QLEventArgs>, QL_EVENT_SUBSCRIPTION_OPERATION, Delegate[]>>();
        }

        public override bool Deactivate()
        {
            // Clearing the table makes every later RegisterCallback return false until the owners
            // register their events again.
            _events.Clear();
            return base.Deactivate();
        }

        public bool RegisterCallback(QL_EVENT ev, EventHandler<QLEventArgs> handlerRoutine)
        {
            if (_events.ContainsKey(ev))
            {
                _events[ev](handlerRoutine, QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD);
                return true;
            }

            return false;
        }

        public bool UnregisterCallback(QL_EVENT ev, EventHandler<QLEventArgs> handlerRoutine)
        {
            if (_events.ContainsKey(ev))
            {
                _events[ev](handlerRoutine, QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE);
                return true;
            }

            return false;
        }

        public void RegisterEvent(QL_EVENT ev, Func<EventHandler<QLEventArgs>, QL_EVENT_SUBSCRIPTION_OPERATION, Delegate[]> subscriptionRoutine)
        {
            // When an id is registered again, the old routine is asked for its subscribers and
            // each one is added to the new routine, so listeners survive the replacement. A
            // NullReferenceException from the old routine is ignored and the new routine then
            // starts empty.
            Delegate[] d = null;
            if (_events.ContainsKey(ev))
            {
                try {
                d = _events[ev](null, QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST);
                } catch (NullReferenceException) { /* Ignore */ }
            }

            _events[ev] = subscriptionRoutine;
            if (null != d && 0 < d.Length) {
                foreach (var i in d) {
                    _events[ev](i as EventHandler<QLEventArgs>, QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD);
                }
            }
        }

        public void UnregisterEvent(QL_EVENT ev)
        {
            _events.Remove(ev);
        }
    }

    public class QLEventArgs : EventArgs {
        public QLEventArgs() : base()
        {
        }
    }

    public class QLDBCheckArgs : QLEventArgs {
        public readonly double CheckInterval;

        public QLDBCheckArgs(double interval) {
            CheckInterval = interval;
        }
    }

    public class QLDBArchivePurgeExecutedArgs : QLEventArgs
    {
        public readonly string ArchivePurgeDetails;

        public QLDBArchivePurgeExecutedArgs(string details)
        {
            ArchivePurgeDetails = details;
        }
    }
}
