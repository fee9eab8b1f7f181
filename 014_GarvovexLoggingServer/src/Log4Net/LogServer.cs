/*
 * Runs the log collection service. Activate builds a log4net repository named "remote" whose root
 * sends every event to a buffering database appender. It then opens two inputs that feed that
 * repository: a loopback-only .NET remoting channel serving RemoteSink, and a TCPSink that reads a
 * tab-separated text format. Deactivate closes them in reverse order. A configuration-change
 * callback adjusts the appender's buffer size and flush timeout in place. LogServerLogger gives
 * the service's own code a logger that writes to the local logger until the repository exists and
 * to the repository after that.
 */
namespace Garvovex.Logging.Server.Log4Net
{
    using Garvovex.Logging.Common;
    using Garvovex.Logging.Common.Logging;
    using Garvovex.Logging.Common.Utility;
    using Garvovex.Logging.Common.Configuration;
    using Garvovex.Logging.Database;
    using Garvovex.Logging.Server.Log4Net.Appender;

    using System;
    using System.Collections;
    using System.Net;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Channels.Tcp;
    using System.Net.Sockets;

    using log4net;
    using log4net.Core;
    using log4net.Util;
    using Newtonsoft.Json;

    /// <summary>
    /// Lifecycle runs through the base Activate and Deactivate overrides; each base call is made
    /// only after this class's own steps for it have run.
    /// </summary>
    internal class LogServer : ActionableObject, ILogServer
    {
        /// <summary>
        /// Only stores the dependencies and clears the channel, sink and logger fields; nothing is
        /// opened or registered until Activate.
        /// </summary>
        public LogServer(IConfigurationSettingsProvider settings, IQLLogger logger, ILogDatabase logsDB, IEventServer eventSever)
        {
            _settings = settings;
            _localLogger = logger;
            _logsDB = logsDB;
            _eventServer = eventSever;
            _loggerLock = new Object();

            _remotingServiceChannel = null;
            _networkSink = null;
            _serverLogger = null;

            _remoteLogger = null;
        }

        public override bool Activate()
        {
            // The steps run in a fixed order because both sinks log into the "remote" repository,
            // so it and its database appender must exist before either sink accepts input. A
            // failed callback registration only warns. A failure in any later step returns false,
            // and an exception from any step is logged and also returns false.
            try
            {
                // register for config change events                
                if (!_eventServer.RegisterCallback(QL_EVENT.QL_CONFIGURATION_EVENT, OnConfigurationSettingsChanged))
                {
                    _localLogger.Log(QLLoggerLevel.WARNING, "LogServer failed to register for " + QL_EVENT.QL_CONFIGURATION_EVENT);
                }

                // setup logging
                if (!SetupRemoteLogging())
                {
                    _localLogger.Log(QLLoggerLevel.ERROR, "LogServer::Initialize failed to setup remote logging!");
                    return false;
                }

                // initialize remoting sink
                if (!InitializeRemoteSink())
                    {
                    _localLogger.Log(QLLoggerLevel.ERROR, "LogServer::Initialize failed to initialize remote sink!");
                    return false;
                }

                // initialize TCP sink
                if (!InitializeTCPSink())
                {
                    _localLogger.Log(QLLoggerLevel.ERROR, "LogServer::Initialize failed to initialize TCP sink!");
                    return false;
                }

                // Reached, and allowed to decide the result, only when the logging setup and both
                // sinks returned true.
                return base.Activate();
            }
            catch (Exception e)
            {
                _localLogger.Log(QLLoggerLevel.ERROR, "LogServer::Activate failed!", e);
                return false;
            }
        }

        public override bool Deactivate()
        {
            try
            {
                // The null-conditional lets teardown proceed without an event server. The inputs
                // are closed before the repository they write into is flushed and shut down.
                _eventServer?.UnregisterCallback(QL_EVENT.QL_CONFIGURATION_EVENT, OnConfigurationSettingsChanged);

                TerminateTCPSink();
                TerminateRemoteSink();
                TeardownRemoteLogging();

                return base.Deactivate();
            }
            catch (Exception)
            {
                // An exception anywhere in teardown is swallowed without logging and reported only
                // as a false return.
                return false;
            }
        }

        /// <summary>
        /// Created on first read and cached in the static _serverLogger, so every LogServer in the
        /// process hands out the same instance. If it is read before SetupRemoteLogging,
        /// RemoteLogger is null and writes go to the local logger until setup attaches the remote
        /// logger.
        /// </summary>
        public IQLLogger LogServerLogger
        {
            get
            {
                var logger = _serverLogger;
                if (logger == null)
                {
                    logger = new ServerLogger(_localLogger);
                    logger.RemoteLogger = _remoteLogger;
                    _serverLogger = logger;
                }

                return logger;
            }
        }

        private bool InitializeRemoteSink()
        {
            // TypeFilterLevel.Low keeps remoting deserialization at the low filter level for calls
            // arriving on this channel.
            var providerSink = new BinaryServerFormatterSinkProvider();
            providerSink.TypeFilterLevel = TypeFilterLevel.Low;

            Uri remotingUri = new Uri(_settings.GetSetting<string>("GarvovexLoggingSink", @"tcp://localhost:7070/GarvovexLoggingSink"));
            _remotingServiceChannel = new TcpServerChannel(new Hashtable
            {
                { "port", remotingUri.Port },
                { "bindTo", IPAddress.Loopback.ToString() },
                { "rejectRemoteRequests", true }
            },
            providerSink);

            // TerminateRemoteSink undoes this channel registration; the well-known service
            // registration below is not undone.
            ChannelServices.RegisterChannel(_remotingServiceChannel, false);

            // Registered once per process: the sink stays registered while the channel comes and
            // goes, and Mono refuses a second registration of the same URI.
            if (!Array.Exists(RemotingConfiguration.GetRegisteredWellKnownServiceTypes(), entry => entry.ObjectUri == "GarvovexLoggingSink"))
            {
                // Singleton mode means a single RemoteSink instance serves every remoting call.
                RemotingConfiguration.RegisterWellKnownServiceType(new WellKnownServiceTypeEntry(typeof(RemoteSink), "GarvovexLoggingSink", WellKnownObjectMode.Singleton));
            }
            return true;
        }

        private bool InitializeTCPSink()
        {
            // If the listener cannot start, TCPSink.Initialize returns false, and Activate then
            // fails.
            var port = _settings.GetSetting<int>("CentralizedLoggingCPPAPIServicePort", LoggingConstants.DEFAULT_NETWORK_LOGGING_PORT);
            _networkSink = new TCPSink(_localLogger, port);

            return _networkSink.Initialize();
        }

        private void TerminateRemoteSink()
        {
            // The null check and reset make a repeated call, or a call after a failed start, do
            // nothing.
            if (_remotingServiceChannel != null)
            {
                ChannelServices.UnregisterChannel(_remotingServiceChannel);
                _remotingServiceChannel = null;
            }
        }

        private void TerminateTCPSink()
        {
            // Terminate cancels the service loop and briefly joins its thread before the field is
            // cleared.
            if (_networkSink != null)
            {
                _networkSink.Terminate();
                _networkSink = null;
            }
        }

        /// <summary>
        /// Does nothing when the "remote" repository is absent or is not a Hierarchy. Otherwise it
        /// flushes buffered events, waiting up to FLUSH_TIMEOUT (10 s), before shutting the
        /// repository down, so the database appender gets a chance to write what it holds. It then
        /// clears the loggers and drops _remoteLogger. Every exception is swallowed, so teardown
        /// never fails its caller.
        /// </summary>
        private void TeardownRemoteLogging()
        {
            try
            {
                log4net.Repository.Hierarchy.Hierarchy myRepository = null;

                if (!LoggerManager.RepositorySelector.ExistsRepository(REMOTE_REPOSITORY_NAME))
                {
                    return;
                }

                myRepository = LoggerManager.GetRepository(REMOTE_REPOSITORY_NAME) as log4net.Repository.Hierarchy.Hierarchy;
                if (myRepository == null)
                {
                    return;
                }

                try
                {
                    // A C# lock is reentrant on the same thread, so this works when
                    // SetupRemoteLogging calls in while already holding _loggerLock.
                    lock (_loggerLock)
                    {
                        myRepository.Flush(FLUSH_TIMEOUT);
                        log4net.LogManager.ShutdownRepository(REMOTE_REPOSITORY_NAME);

                        myRepository.Clear();
                        _remoteLogger = null;
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }

        private void SetRemoteLogContext()
        {
            // GlobalContext properties are process-wide, so these values apply to loggers in every
            // repository, not only "remote".
            GlobalContext.Properties["process_name"] = _settings.SystemInformation.ProcessName;
            GlobalContext.Properties["process_id"] = _settings.SystemInformation.ProcessId;
        }

        /// <summary>
        /// Tears down any existing repository first, so repeated calls do not stack a second
        /// database appender. It then reuses or creates the "remote" repository and returns false
        /// if that is not a Hierarchy. It also refreshes RemoteLogger on a ServerLogger that
        /// already exists.
        /// </summary>
        private bool SetupRemoteLogging()
        {
            lock (_loggerLock)
            {
                TeardownRemoteLogging();

                log4net.Repository.Hierarchy.Hierarchy myRepository = null;
                if (LoggerManager.RepositorySelector.ExistsRepository(REMOTE_REPOSITORY_NAME))
                {
                    myRepository = LoggerManager.GetRepository(REMOTE_REPOSITORY_NAME) as log4net.Repository.Hierarchy.Hierarchy;
                }
                else
                {
                    myRepository = LoggerManager.CreateRepository(REMOTE_REPOSITORY_NAME) as log4net.Repository.Hierarchy.Hierarchy;
                }

                if (myRepository == null)
                {
                    return false;
                }

                // setup the context properties
                SetRemoteLogContext();

                // create the dbappender
                var appender = new DBBufferingAppender(_logsDB, _localLogger)
                {
                    Name = DB_APPENDER_NAME
                };

                // OnConfigurationSettingsChanged reads the same keys with the same defaults, so
                // the two places must stay in step.
                appender.BufferSize = _settings.GetSetting<int>("CentralizedLoggingServerBufferSize", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_BUFFER_SIZE);
                appender.BufferFlushTimeout = _settings.GetSetting<int>("CentralizedLoggingServerTimeoutSeconds", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_TIMEOUT_SECONDS);
                // With Lossy false, a full buffer is sent on rather than discarded.
                appender.Lossy = false;

                // ActivateOptions applies the properties set above, so it must run after them and
                // before the appender receives events.
                appender.ActivateOptions();

                // add the appender
                myRepository.Root.AddAppender(appender);

                // set the level
                myRepository.Root.Level = Level.All;
                // The root level All passes every event to the appender; the repository is marked
                // configured only once the appender is in place.
                myRepository.Configured = true;
                // This default logger is what ServerLogger uses when no logger name is given.
                _remoteLogger = LogManager.GetLogger(REMOTE_REPOSITORY_NAME, "Garvovex.Logging.Service");

                // update the server logger
                if (_serverLogger != null)
                {
                    _serverLogger.RemoteLogger = _remoteLogger;
                }

                return true;
            }
        }

        /// <summary>
        /// Acts only while both the remoting channel and the remote logger are set. It finds the
        /// database appender by DB_APPENDER_NAME and calls ActivateOptions only when a value
        /// changed. For example, a buffer size moving from 512 to 1024 with the timeout unchanged
        /// sets the size and reactivates once.
        /// </summary>
        private void OnConfigurationSettingsChanged(object src, QLEventArgs args)
        {
            var bufferSize = _settings.GetSetting<int>("CentralizedLoggingServerBufferSize", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_BUFFER_SIZE);
            var bufferFlushTimeout = _settings.GetSetting<int>("CentralizedLoggingServerTimeoutSeconds", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_TIMEOUT_SECONDS);

            if ((_remotingServiceChannel != null) && (_remoteLogger != null))
            {
                log4net.Repository.Hierarchy.Hierarchy myRepository = null;
                if (LoggerManager.RepositorySelector.ExistsRepository(REMOTE_REPOSITORY_NAME))
                {
                    myRepository = LoggerManager.GetRepository(REMOTE_REPOSITORY_NAME) as log4net.Repository.Hierarchy.Hierarchy;
                }

                var appender = myRepository?.Root.GetAppender(DB_APPENDER_NAME) as DBBufferingAppender;
                // A missing repository, or an appender of another type under that name, ends the
                // handler with no change.
                if (appender == null)
                {
                    return;
                }

                bool activeateAppender = false;
                if (appender.BufferSize != bufferSize)
                {
                    appender.BufferSize = bufferSize;
                    activeateAppender = true;
                }
                if (appender.BufferFlushTimeout != bufferFlushTimeout)
                {
                    appender.BufferFlushTimeout = bufferFlushTimeout;
                    activeateAppender = true;
                }

                if (activeateAppender)
                {
                    _localLogger.Log(QLLoggerLevel.INFO, "Updating appender settings...");
                    appender.ActivateOptions();
                }
            }
        }

        //
        // members
        /////////////////////////////////////////////////

        private readonly IQLLogger _localLogger;                      
        private readonly IConfigurationSettingsProvider _settings;
        private readonly ILogDatabase _logsDB;
        private readonly IEventServer _eventServer;
        /// <summary>
        /// Serializes setup and teardown of the repository and of _remoteLogger.
        /// </summary>
        private readonly Object _loggerLock;

        // remote logging objects
        private ILog _remoteLogger;

        //
        // log facilities
        /////////////////////////////////////////////////
        internal class ServerLogger : IQLLogger
        {
            /// <summary>
            /// Every call goes to the local logger while RemoteLogger is null, and to the "remote"
            /// repository once it is set.
            /// </summary>
            public ServerLogger(IQLLogger localLogger)
            {
                _localLogger = localLogger;
            }

            /// <summary>
            /// The message and the exception text are stored as a JSON payload in
            /// LogicalThreadContext under "payload" before the event is logged, with nulls omitted.
            /// For example, msg "disk full" with ex null gives {"message":"disk full"}. The
            /// property stays set after the call until it is overwritten.
            /// </summary>
            public void Log(QLLoggerLevel level, string msg = "", Exception ex = null, string logger = "")
            {
                // precondition
                /////////////////////////////////////////////////
                if (RemoteLogger == null)
                {
                    _localLogger.Log(level, msg, ex, logger);
                    return;
                }

                var jsonpayload = new { message = msg, exception = ex?.Message };
                LogicalThreadContext.Properties["payload"] = JsonConvert.SerializeObject(jsonpayload, new JsonSerializerSettings
                {
                     NullValueHandling = NullValueHandling.Ignore
                });

                // log it
                /////////////////////////////////////////////////
                var targetLogger = (string.IsNullOrEmpty(logger)) ? RemoteLogger : LogManager.GetLogger(REMOTE_REPOSITORY_NAME, logger);

                // An empty logger name uses the default remote logger; any other name gets that
                // logger inside the "remote" repository. Levels other than DEBUG, ERROR, FATAL and
                // INFO, WARNING included, are logged as Warn.
                switch (level)
                {
                    case QLLoggerLevel.DEBUG: targetLogger.Debug(msg, ex); break;
                    case QLLoggerLevel.ERROR: targetLogger.Error(msg, ex); break;
                    case QLLoggerLevel.FATAL: targetLogger.Fatal(msg, ex); break;
                    case QLLoggerLevel.INFO: targetLogger.Info(msg, ex); break;
                    default: targetLogger.Warn(msg, ex);  break;
                }
            }

            /// <summary>
            /// The caller's JSON becomes the payload unchanged and unchecked, and the event message
            /// is null, so the content travels only in the property. Logger-name and level handling
            /// match Log.
            /// </summary>
            public void LogJson(QLLoggerLevel level, string json = "", string logger = "")
            {
                // precondition
                /////////////////////////////////////////////////
                if (RemoteLogger == null)
                {
                    _localLogger.LogJson(level, json, logger);
                    return;
                }

                LogicalThreadContext.Properties["payload"] = json;

                // log it
                /////////////////////////////////////////////////
                var targetLogger = (string.IsNullOrEmpty(logger)) ? RemoteLogger : LogManager.GetLogger(REMOTE_REPOSITORY_NAME, logger);

                switch (level)
                {
                    case QLLoggerLevel.DEBUG: targetLogger.Debug((string)null); break;
                    case QLLoggerLevel.ERROR: targetLogger.Error((string)null); break;
                    case QLLoggerLevel.FATAL: targetLogger.Fatal((string)null); break;
                    case QLLoggerLevel.INFO: targetLogger.Info((string)null); break;
                    default: targetLogger.Warn((string)null); break;
                }
            }

            /// <summary>
            /// Flushes the remote repository, up to FLUSH_TIMEOUT, only when a remote logger is
            /// attached and the repository exists; the local logger is flushed in every case.
            /// </summary>
            public void Flush()
            {
                if ((RemoteLogger != null) && LoggerManager.RepositorySelector.ExistsRepository(REMOTE_REPOSITORY_NAME))
                {
                    (LoggerManager.GetRepository(REMOTE_REPOSITORY_NAME) as log4net.Repository.Hierarchy.Hierarchy)?.Flush(FLUSH_TIMEOUT);
                }
                _localLogger.Flush();
            }

            /// <summary>
            /// Assigned by LogServerLogger and SetupRemoteLogging; null selects the local fallback.
            /// </summary>
            public ILog RemoteLogger { get; set; }

            private readonly IQLLogger _localLogger;
        }

        // local service objects
        private TcpServerChannel _remotingServiceChannel;

        // TCP sink object
        private TCPSink _networkSink;

        // constants
        private const int FLUSH_TIMEOUT = 10 * 1000; // 10 seconds
        /// <summary>
        /// Must equal the "remote" literal that RemoteSink and TCPSink each hold separately, or
        /// their events will not reach this repository's appender.
        /// </summary>
        private const string REMOTE_REPOSITORY_NAME = "remote";
        /// <summary>
        /// Used again to find the appender in OnConfigurationSettingsChanged.
        /// </summary>
        private const string DB_APPENDER_NAME = "db_appender";
        /// <summary>
        /// Static, so it is shared by every LogServer instance and survives Deactivate and a later
        /// Activate; SetupRemoteLogging updates its RemoteLogger in place.
        /// </summary>
        private static ServerLogger _serverLogger = null;
    }
}
