using System;

namespace BelmeBex
{
    /// <summary>
    /// Carries the stop request from the service to the stop helper.
    /// </summary>
    public class ServiceMessages
    {
        public EventHandler<EventArgs> ServiceStopReceived;
        public void RaiseServiceStopped()
        {
            // Throws if no handler is attached; ServiceProcessHelper attaches one in its
            // constructor, so that object must exist before a stop arrives.
            ServiceStopReceived(null, null);
        }
    }
}
