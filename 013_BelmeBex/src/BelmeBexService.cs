using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;

namespace BelmeBex
{
    /// <summary>
    /// Windows service whose start launches the stop sequence on a worker thread and whose stop
    /// only raises an abort signal for that sequence.
    /// </summary>
    public class BelmeBexService : ServiceBase
    {
        private EventLog _eventLog;
        private ServiceHelperRunner _serviceHelperRunner;
        private ServiceMessages _serviceMessages;
        private IContainer components;

        public BelmeBexService()
        {
            InitializeComponent();

            var eventSourceName = "GarvovexInstallerService";
            var logName = "GarvovexInstallerServiceLog";

            _eventLog = new EventLog();

            // Creating an event source needs administrative rights, so the first run must be under
            // an account that has them; later runs find the source already registered.
            if (!EventLog.SourceExists(eventSourceName))
            {
                EventLog.CreateEventSource(eventSourceName, logName);
            }

            _eventLog.Source = eventSourceName;
            _eventLog.Log = logName;
            _serviceMessages = new ServiceMessages();
            _serviceHelperRunner = new ServiceHelperRunner(_eventLog, _serviceMessages);

        }

        protected override void OnStart(string[] args)
        {
            _eventLog.WriteEntry("Starting GarvovexInstallService");
            // Returns at once because the work runs on its own thread, so OnStart does not block
            // the service control manager.
            _serviceHelperRunner.RunServiceHelper();
        }

        protected override void OnStop()
        {
            _eventLog.WriteEntry("Stopping GarvovexInstallService");
            // This only sets the abort flag; a service stop already in progress is not
            // interrupted, and later services are skipped.
            _serviceMessages.RaiseServiceStopped();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ServiceName = "Service1";
        }
    }
}
