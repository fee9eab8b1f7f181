/*
 * Runs a private log4net repository named "local" that writes the service's own diagnostics to a
 * size-rolling file, and routes Log and LogJson calls into it. Activate builds the repository only
 * when CentralizedLoggingLogEnabled is true, and it subscribes to settings changes. Deactivate
 * unsubscribes and then tears the repository down. The _logger field acts as the on switch: setup
 * assigns it last and teardown nulls it, and while it is null every Log and LogJson call is
 * dropped. On a settings change the repository is built, rebuilt when the level or maximum file
 * size differs, or torn down.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using log4net.Util;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Garvovex.Logging.Server.Log4Net.Logger
{
    internal class QLLogger : ActionableObject, IQLLogger
    {
        /// <summary>
        /// Passed to every repository flush here, both in teardown and in Flush.
        /// </summary>
        private const int FLUSH_TIMEOUT = 10000; // (ms) Timeout value to wait for a logger queue flush
        private readonly IConfigurationSettingsProvider _settings;
        private readonly IEventServer _eventServer;
        /// <summary>
        /// Guards _logger, repository setup, teardown, flushing and writes. SetupLocalLogging
        /// re-enters it through TeardownLocalLogging, which a C# lock allows on the same thread.
        /// </summary>
        private readonly object _loggerLock;
        private const string LOCAL_REPOSITORY_NAME = "local";
        private const string FILE_APPENDER_NAME = "local_file_appender";
        private const string CONSOLE_APPENDER_NAME = "local_console_appender";

        private ILog _logger;

        public QLLogger(IConfigurationSettingsProvider settings, IEventServer eventServer)
        {
            _settings = settings;
            _eventServer = eventServer;
            _loggerLock = new object();
        }

        public override bool Activate()
        {
            // A missing setting counts as disabled.
            if (_settings.GetSetting("CentralizedLoggingLogEnabled", false))
            {
                SetupLocalLogging();
            }

            // Register for configuration property changes
            if (!_eventServer.RegisterCallback(QL_EVENT.SETTINGS_CHANGED, OnConfigurationSettingsChanged))
            {
                // Log is a no-op when setup did not run, so this warning is recorded only while
                // local logging is enabled.
                Log(QLLoggerLevel.WARN, string.Format("QLLogger::Activate failed to register for {0}", QL_EVENT.SETTINGS_CHANGED));
            }

            return base.Activate();
        }

        public override bool Deactivate()
        {
            // Unsubscribing first stops later settings events from reaching this handler while the
            // repository is being shut down.
            _eventServer?.UnregisterCallback(QL_EVENT.SETTINGS_CHANGED, OnConfigurationSettingsChanged);
            TeardownLocalLogging();
            return base.Deactivate();
        }

        /// <summary>
        /// An empty logger name uses the service logger. Any other name gets a logger in the same
        /// repository, which inherits the root's file appender and level; ex may be null.
        /// </summary>
        public void Log(QLLoggerLevel level, string msg = "", Exception ex = null, string logger = "")
        {
            lock (_loggerLock)
            {
                if (_logger == null)
                {
                    return;
                }

                // Local logger specific
                // Retrieve Garvovex.Logging.Service named logger
                ILog logInstance = (string.IsNullOrEmpty(logger) ? _logger : LogManager.GetLogger(LOCAL_REPOSITORY_NAME, logger));

                switch (level)
                {
                    case QLLoggerLevel.DEBUG: logInstance.Debug(msg, ex); break;
                    case QLLoggerLevel.ERROR: logInstance.Error(msg, ex); break;
                    case QLLoggerLevel.FATAL: logInstance.Fatal(msg, ex); break;
                    case QLLoggerLevel.INFO: logInstance.Info(msg, ex); break;
                    // WARN, and any value without its own case, logs at Warn.
                    default: logInstance.Warn(msg, ex); break;
                }
            }
        }

        /// <summary>
        /// Routes the same way as Log, without an exception argument. The string is handed to
        /// log4net unchanged as the message.
        /// </summary>
        public void LogJson(QLLoggerLevel level, string json = "", string logger = "")
        {
            lock (_loggerLock)
            {
                if (_logger == null)
                {
                    return;
                }

                // Retrieve Garvovex.Logging.Service named logger
                ILog logInstance = (string.IsNullOrEmpty(logger) ? _logger : LogManager.GetLogger(LOCAL_REPOSITORY_NAME, logger));

                switch (level)
                {
                    case QLLoggerLevel.DEBUG: logInstance.Debug(json); break;
                    case QLLoggerLevel.ERROR: logInstance.Error(json); break;
                    case QLLoggerLevel.FATAL: logInstance.Fatal(json); break;
                    case QLLoggerLevel.INFO: logInstance.Info(json); break;
                    default: logInstance.Warn(json); break;
                }
            }
        }

        public void Flush()
        {
            lock (_loggerLock)
            {
                // Does nothing when the repository does not exist or is not a Hierarchy. Otherwise
                // it waits up to FLUSH_TIMEOUT milliseconds for the repository's appenders.
                if (LoggerManager.RepositorySelector.ExistsRepository(LOCAL_REPOSITORY_NAME))
                {
                    // Retrieve hierarchical repository
                    var objectHierarchyRepo = LogManager.GetRepository(LOCAL_REPOSITORY_NAME) as Hierarchy;
                    if (objectHierarchyRepo == null)
                    {
                        return;
                    }

                    objectHierarchyRepo.Flush(FLUSH_TIMEOUT);
                }
            }
        }

        private void SetLocalLogContext()
        {
            // Read back by the %property{ServiceName} token in the file layout pattern.
            GlobalContext.Properties["ServiceName"] = _settings.SystemInformation.ProcessName;
        }

        private void SetupLocalLogging()
        {
            lock (_loggerLock)
            {
                // Closing the previous setup first means a rebuild replaces the file appender
                // instead of attaching a second one to the root.
                TeardownLocalLogging();

                // Retrieve or create object log4net local repo
                Hierarchy objectLogRepo = null;
                if (LoggerManager.RepositorySelector.ExistsRepository(LOCAL_REPOSITORY_NAME))
                {
                    // Retrieve hierarchical repository
                    objectLogRepo = LogManager.GetRepository(LOCAL_REPOSITORY_NAME) as Hierarchy;
                }
                else
                {
                    objectLogRepo = LogManager.CreateRepository(LOCAL_REPOSITORY_NAME) as Hierarchy;
                }

                // If the repository is not a Hierarchy, _logger stays null after the teardown
                // above, so logging stays off.
                if (objectLogRepo == null)
                {
                    return;
                }

                // Update logging context
                SetLocalLogContext();

                // Setup local logging 
                // - Rolling File Appender only ATM (10MB)
                var objectLayout = new PatternLayout
                {
                    ConversionPattern = string.Format(
                        CultureInfo.InvariantCulture,
                        "%utcdate{{ISO8601}} %property{{log4net:HostName}} [%property{{ServiceName}}] %logger [%-5level] - %message %exception%newline")
                };
                // The doubled braces are string.Format escapes, so log4net receives
                // %utcdate{ISO8601}. ActivateOptions is called only after ConversionPattern is
                // set, so the final pattern is the one parsed.
                objectLayout.ActivateOptions();

                // Rolls by size and keeps at most 10 backups. The live file name stays fixed as
                // <host>.Garvovex.Sense.Logging.log.
                var objectFileAppender = new RollingFileAppender()
                {
                    Name = FILE_APPENDER_NAME,
                    File = Path.Combine(_settings.SystemInformation.LogFolder, _settings.SystemInformation.HostName + ".Garvovex.Sense.Logging.log"),
                    Encoding = Encoding.UTF8,
                    AppendToFile = true, // Keep previous logs after restart
                    RollingStyle = RollingFileAppender.RollingMode.Size,
                    MaxSizeRollBackups = 10,
                    MaxFileSize = GetConfiguredLogFileMaxSize(),
                    StaticLogFileName = true
                };
                // InterProcessLock lets several processes append to the same file, and
                // ImmediateFlush writes each event out as it is logged.
                objectFileAppender.LockingModel = new FileAppender.InterProcessLock();
                objectFileAppender.ImmediateFlush = true;
                objectFileAppender.Layout = objectLayout;
                // Activated after every property is set, since this opens the file with the final
                // name, size limit and lock.
                objectFileAppender.ActivateOptions();

                // Wire it up
                objectLogRepo.Root.AddAppender(objectFileAppender);
                // Root level comes from CentralizedLoggingLogLevel, defaulting to "Error"; named
                // loggers used by Log inherit it.
                objectLogRepo.Root.Level = Log4NetHelper.ToLevel(_settings.GetSetting<string>("CentralizedLoggingLogLevel", "Error"));
                objectLogRepo.Configured = true;

                // Assigned last, so Log and LogJson start writing only once the appender is
                // attached and the repository is marked configured.
                _logger = LogManager.GetLogger(LOCAL_REPOSITORY_NAME, "Garvovex.Logging.Service");
            }
        }

        /// <summary>
        /// Failures are swallowed so shutdown never throws. Only the local repository is shut
        /// down; the others keep logging.
        /// </summary>
        private void TeardownLocalLogging()
        {
            try
            {
                // Nothing to do when the repository was never created.
                if (!LoggerManager.RepositorySelector.ExistsRepository(LOCAL_REPOSITORY_NAME))
                {
                    return;
                }

                // Retrieve hierarchical repository
                var objectLogRepo = LogManager.GetRepository(LOCAL_REPOSITORY_NAME) as Hierarchy;
                if (objectLogRepo == null)
                {
                    return;
                }

                try
                {
                    lock (_loggerLock)
                    {
                        // Flush all logger messages
                        objectLogRepo.Flush(FLUSH_TIMEOUT);

                        // Flush and close all logger appenders
                        objectLogRepo.Clear();

                        // Remove local logger repository and close appenders
                        LogManager.ShutdownRepository(LOCAL_REPOSITORY_NAME);

                        // Reached only if flush, clear and shutdown all succeed. If one of them
                        // throws, the exception is swallowed and _logger keeps its old value.
                        _logger = null;
                    }
                }
                catch (Exception)
                {
                    // Best try only at destruction
                }
            }
            catch (Exception)
            {
                // Best try only at destruction
            }
        }

        private void OnConfigurationSettingsChanged(object src, QLEventArgs args)
        {
            // Retrieve settings
            var enabled = _settings.GetSetting("CentralizedLoggingLogEnabled", _logger != null);
            var level = Log4NetHelper.ToLevel(_settings.GetSetting<string>("CentralizedLoggingLogLevel", "Error"));
            var maxFileSize = GetConfiguredLogFileMaxSize();

            if (!enabled && _logger != null)
            {
                TeardownLocalLogging();
            }
            else if (enabled)
            {
                // Setup logging
                if (_logger == null)
                {
                    SetupLocalLogging();
                }
                else
                {
                    // Check if logging level changed
                    var loggerRepo = LoggerManager.RepositorySelector.GetRepository(LOCAL_REPOSITORY_NAME) as Hierarchy;
                    // The cast assumes the root holds the file appender set up above. Example:
                    // changing the maximum size from 10 to 20 MB compares 20971520 with 10485760
                    // and triggers a rebuild. An unchanged level and size leaves the running
                    // appender alone.
                    if (loggerRepo != null && (level != loggerRepo.Root.Level || maxFileSize != ((RollingFileAppender)loggerRepo.Root.GetAppender(FILE_APPENDER_NAME)).MaxFileSize))
                    {
                        SetupLocalLogging();
                    }
                }
            }
        }

        private long GetConfiguredLogFileMaxSize()
        {
            // Converts megabytes to bytes: the default of 10 gives 10485760, and the long setting
            // makes the product a long rather than an int.
            return (1024 * 1024) * _settings.GetSetting("CentralizedLoggingLogMaxFileSizeMb", 10L);
        }
    }
}
