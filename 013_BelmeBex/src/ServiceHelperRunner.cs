using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace BelmeBex
{
    public class ServiceHelperRunner
    {
        private EventLog _eventLog;
        private ServiceProcessHelper _serviceProcessHelper;
        private List<string> _services;
        private ServiceMessages _serviceMessages;

        public ServiceHelperRunner(EventLog eventLog, ServiceMessages serviceMessages)
        {
            _eventLog = eventLog;
            _serviceMessages = serviceMessages;
            _serviceProcessHelper = new ServiceProcessHelper(_eventLog, _serviceMessages);
            _services = new List<string>()
            {
                "GarvovexSenseEngineService", "GarvovexSensePrintingService", "GarvovexSenseProxyService", "GarvovexSenseSchedulerService",
                "GarvovexSenseRepositoryService", "GarvovexSenseServiceDispatcher", "GarvovexLoggingService", "GarvovexSenseRepositoryDatabase"
            };

        }

        /// <summary>
        /// Starts the stop sequence on a foreground thread, so the process stays alive until the
        /// sequence ends even after OnStart returns.
        /// </summary>
        public void RunServiceHelper()
        {
            _eventLog.WriteEntry("Entered RunServiceHelper");
            var stopThread = new Thread(Main);
            _eventLog.WriteEntry("About to start main");
            stopThread.Start();
        }
        
        /// <summary>
        /// Any exception is caught and logged here, because an unhandled exception on this thread
        /// would end the whole process.
        /// </summary>
        private void Main()
        {
            try
            {
                _eventLog.WriteEntry("Entered main");
                _serviceProcessHelper.StopServices(_services);
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry("Stop services threw exception " + ex.Message);
            }
        }
    }
}
