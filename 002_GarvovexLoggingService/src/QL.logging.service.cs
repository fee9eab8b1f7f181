/*
 * Hosts the logging service either as a Windows service or as a console tool. Main builds the
 * event server, configuration and logger, activates them, and reads the CentralizedLoggingEnabled
 * setting. It then does one of three things: hands the object to the service control manager,
 * prints help, or parses the command line and runs one maintenance command whose outcome becomes
 * the exit code. Every other component comes from a factory helper that registers it in one shared
 * list and activates it only while enabled; activation, deactivation and teardown all walk that
 * list. OnStart and the standalone command build the server components, then wait on a
 * cancellation token while a configuration callback switches components on and off.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Garvovex.Logging.Database;
using Garvovex.Logging.Server;
using Garvovex.Logging.Service.Utility;

namespace Garvovex.Logging.Service
{
    /// <summary>
    /// After TeardownService the core properties are null, so any method on the instance that logs
    /// through Logger would then throw a NullReferenceException.
    /// </summary>
    public class QLService : ServiceBase
    {   
        /// <summary>
        /// Names of resources embedded in this assembly; PrintUsage streams the first one to the
        /// console.
        /// </summary>
        private const string HELP_RESOURCE_NAME = "Garvovex.Logging.Service.Properties.HelpUsage.txt";
        private const string HIDDEN_HELP_RESOURCE_NAME = "Garvovex.Logging.Service.Properties.HiddenHelpUsage.txt";

        /// <summary>
        /// Process exit codes. Main returns 1639 for an unparsable command line, 574 for an
        /// exception escaping Main, and 774 when a command or the core activation reports failure.
        /// 1064 is set as the service ExitCode when setup or reactivation fails.
        /// </summary>
        private const int ERROR_INVALID_COMMAND_LINE = 1639;
        private const int ERROR_UNHANDLED_EXCEPTION = 574;
        private const int ERROR_ERRORS_ENCOUNTERED = 774;
        private const int ERROR_EXCEPTION_IN_SERVICE = 1064;

        private IConfigurationSettingsProvider Configuration { get; set; }
        private IQLLogger Logger { get; set; }
        private IEventServer EventServer { get; set; }
        /// <summary>
        /// Snapshot of CentralizedLoggingEnabled, taken in Main and refreshed by the configuration
        /// callback. While it is false, Activate registers new components without activating them,
        /// and the database commands print a disabled notice instead of running.
        /// </summary>
        private bool Enabled { get; set; }
        /// <summary>
        /// Set once InitializeDatabase has succeeded, so later calls from SetupService or the
        /// enabling callback return at once.
        /// </summary>
        private bool DBInitialized { get; set; }

        /// <summary>
        /// Created by SetupService. RunService waits on its token, so cancelling it is the one
        /// signal that ends a running service or standalone session.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        private ILogServer _loggingServer;
        private IDatabaseAgent _databaseAgent;
        private IQLLogger _loggingServerLog;
        private ICheckTimerProvider _checkTimerProvider;
        /// <summary>
        /// Every component created through Activate is appended here in creation order, after the
        /// three core components. ActivateComponents walks it forward, DeactivateComponents walks
        /// it backward, and TeardownService clears it.
        /// </summary>
        private readonly List<IActionable> _actionableList;
        private IPlatformAgent _platformAgent;

        // --------------------------------------------------
        // Private Constructor
        // --------------------------------------------------
        private QLService()
        {
            // Flags what this service allows for control
            CanPauseAndContinue = false;

            // The event server is built first because the configuration and logger factories take
            // it, and the logger also takes the configuration.
            EventServer = QLCommon.EventServerFactory();

            Configuration = QLCommon.ConfigurationFactory(EventServer, QLCommon.SystemInformationFactory());

            Logger = QLServer.LoggerFactory(Configuration, EventServer);

            // Marking the three core components COMMON lets Main activate just them, through
            // ActivateComponents(COMMON), before the enabled setting has been read.
            SetActionableLevel(EventServer as IActionable, QL_ACTIONABLE_LEVEL.COMMON);
            SetActionableLevel(Configuration as IActionable, QL_ACTIONABLE_LEVEL.COMMON);
            SetActionableLevel(Logger as IActionable, QL_ACTIONABLE_LEVEL.COMMON);

            // Seeded in this order so that DeactivateComponents, walking backward, deactivates the
            // logger before the configuration and the configuration before the event server.
            _actionableList = new List<IActionable>
            {
                EventServer as IActionable,
                Configuration as IActionable,
                Logger as IActionable
            };
        }

        // --------------------------------------------------
        // Windows Service Entry Point and AppStart
        // --------------------------------------------------
        [System.MTAThread]
        public static int Main(string[] args)
        {
            // Declared outside the try so the catch and finally blocks can reach the instance.
            QLService service = null;

            try
            {
                service = new QLService();
                // Activates only the COMMON components; everything else is created later by a
                // command or by service setup.
                if (!service.ActivateComponents(QL_ACTIONABLE_LEVEL.COMMON))
                {
                    return ERROR_ERRORS_ENCOUNTERED;
                }

                // Read after the configuration component has been activated, since IsEnabled
                // queries it.
                service.Enabled = service.IsEnabled();

                // No input parameters expected, start windows service
                if (args.Length == 0 && service.Configuration.SystemInformation.RunningAsService)
                {
                    service.Logger.Log(QLLoggerLevel.INFO, "Running as a service...");
                    // ServiceBase.Run blocks until the service control manager stops the service.
                    // The finally block then runs TeardownService again after OnStop; by then the
                    // component list is empty, so nothing is deactivated twice.
                    Run(service);
                    return 0;
                }

                // Parameters expected, attempt to execute command
                if (args.Length < 1 || (args.Length > 0 && args[0].ToLower().Equals("help", StringComparison.InvariantCultureIgnoreCase)))
                {
                    // Reached when there are no arguments outside the service host, or when the
                    // first argument is help in any letter case. Both cases print usage and exit
                    // with 0.
                    service.PrintUsage();
                    return 0;
                }

                // The parser fills Command and Options. Commands that need a specific options
                // subtype downcast Options and return false on a mismatch.
                Parser parser = new Utility.Parser(service.Logger);
                parser.ParseArguments(args);

                // Any result other than SUCCESS prints usage and a parse error, then exits with
                // 1639 without running a command.
                if (Utility.ParserResult.SUCCESS != parser.Result)
                {
                    service.PrintUsage();
                    Console.WriteLine(Properties.Resources.FailedToParseInputCommandLine);
                    return ERROR_INVALID_COMMAND_LINE;
                }

                bool bRes = false;

                // Each command returns true on success. The disabled notices of the database
                // commands also return true, so a disabled service still exits with 0.
                switch (parser.Command)
                {
                    case CommandType.Setup:
                        bRes = service.Setup(parser.Options); break;

                    case CommandType.Update:
                        bRes = service.Update(parser.Options); break;

                    case CommandType.Validate:
                        bRes = service.Validate(parser.Options); break;

                    case CommandType.Standalone:
                        bRes = service.Standalone(); break;

                    case CommandType.Archive:
                        bRes = service.Archive(parser.Options); break;

                    case CommandType.Purge:
                        bRes = service.Purge(parser.Options); break;

                    case CommandType.Version:
                        bRes = service.Version(); break;

                    case CommandType.Export:
                        bRes = service.Export(parser.Options); break;

                    case CommandType.Import:
                        bRes = service.Import(parser.Options); break;

                    case CommandType.Uncompress:
                        bRes = service.Uncompress(parser.Options); break;
                    
                    default:
                        service.Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}::{nameof(Main)} running default command");
                        service.PrintUsage();
                        bRes = true;
                        break;
                }

                // Maps the command outcome to exit code 0 or 774.
                return (bRes ? 0 : ERROR_ERRORS_ENCOUNTERED);
            }
            catch (Exception ex)
            {
                // Logged at INFO level; the process then exits with 574.
                service.Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}::{nameof(Main)} exception", ex);
                return ERROR_UNHANDLED_EXCEPTION;
            }
            finally
            {
                // Runs on every exit path from Main, including the service path after Run returns,
                // so components are deactivated and the factories reset before the process ends.
                service.TeardownService();
            }
        }

        // --------------------------------------------------
        // Events called by the system
        // --------------------------------------------------
        protected override void OnStart(string[] args)
        {
            // Called by the service control manager, which expects OnStart to return promptly;
            // that is why the blocking RunService goes onto a task below.
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}::{nameof(OnStart)} called!");

            // Asks the service control manager for one extra second so that SetupService, which
            // may initialise the database, does not trip the start timeout. Mono's service host
            // has no such timeout and does not implement the request.
            try
            {
                RequestAdditionalTime(1000);
            }
            catch (NotImplementedException)
            {
            }

            // A failed setup records 1064 as the exit code and calls Stop, which in turn runs
            // OnStop and its teardown.
            if (!SetupService())
            {
                Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(OnStart)} failed to setup service for execution!");
                ExitCode = ERROR_EXCEPTION_IN_SERVICE;
                Stop();
                return;
            }

            // The token passed to Task.Run only keeps the task from starting if the token is
            // already cancelled. A task that is already running ends when RunService's wait on the
            // same token returns.
            Task.Run(() =>
            {
                RunService();

            }, _cancellationTokenSource.Token);
        }

        protected override void OnStop()
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}::{nameof(OnStop)} called!");

            // Teardown comes before cancellation, so components are deactivated and the factories
            // reset while RunService is still waiting. The cancel afterwards only releases that
            // task.
            TeardownService();

            // The null-conditional covers a stop that comes before SetupService created the
            // source, as when InitializeDatabase fails inside OnStart.
            _cancellationTokenSource?.Cancel();
        }

        // -------------------------------------------------
        // Console Termination Request Handler
        // -------------------------------------------------
        private void HandleEarlyTermination(object data, ConsoleCancelEventArgs args)
        {
            // Installed on Console.CancelKeyPress by the standalone command. It leaves args.Cancel
            // at false, so the runtime still terminates the process after this handler returns.
            Logger.Log(QLLoggerLevel.INFO, "Received early termination request");
            // Mono's default CTRL-C termination is Environment.Exit(58): it raises ProcessExit, then
            // suspends every other thread, which Mono never finishes while two threads wait on one
            // monitor, as the idle threads of its Remoting server pool do for 20 s after the Remoting
            // intake's connections close. The process ends once the ProcessExit handlers have run,
            // as Windows ends it, with the status the console asked for.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // On Mono, hooks the native _exit so the process ends as soon as ProcessExit runs,
                // keeping the exit code already set.
                AppDomain.CurrentDomain.ProcessExit += (sender, e) => _exit(Environment.ExitCode);
            }
            // Releases the wait in RunService on the thread running the standalone command.
            _cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Binds the C library _exit, which ends the process at once without running further
        /// managed handlers. It is registered only when the Mono runtime is detected.
        /// </summary>
        [DllImport("libc")]
        private static extern void _exit(int status);

        // -------------------------------------------------
        // RunStandaloneService
        // -------------------------------------------------
        private bool RunStandaloneService()
        {
            // Console counterpart of OnStart: it calls the same SetupService, then runs RunService
            // on the calling thread, so Main blocks here until the token is cancelled.
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}::{nameof(RunStandaloneService)} called!");

            if (!SetupService())
            {
                Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(RunStandaloneService)} failed to setup service for execution!");
                return false;
            }

            // register for keyboard CTRL-C to abort
            Console.CancelKeyPress += HandleEarlyTermination;

            Console.WriteLine("Hit CTRL-C to terminate");
            RunService();
            return true;
        }

        // -------------------------------------------------
        // Service Process
        // -------------------------------------------------
        private void RunService()
        {
            // Logs through the log server's own logger, which SetupService stores. RunService must
            // follow a successful SetupService, or this field is null.
            _loggingServerLog.Log(QLLoggerLevel.INFO, "Garvovex Logging Service is running...");

            // Blocks the calling thread until the token source is cancelled. That happens in
            // OnStop, in the CTRL-C handler, or in the configuration callback after a failed
            // reactivation.
            WaitHandle.WaitAll(new[] { _cancellationTokenSource.Token.WaitHandle });
        }

        // --------------------------------------------------
        // Help
        // --------------------------------------------------
        private bool PrintUsage()
        {
            try
            {
                // GetManifestResourceStream returns null when the resource is missing.
                // StreamReader then throws ArgumentNullException, which the catch turns into a
                // logged error and a false result.
                using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(HELP_RESOURCE_NAME))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        Console.WriteLine(reader.ReadToEnd());
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(QLLoggerLevel.ERROR, $"Help usage resource stream is null and can't be printed to console", ex);
                return false;
            }
        }

        // --------------------------------------------------
        // Setup
        // Update
        // Validate
        // Standalone
        // --------------------------------------------------
        private bool Setup(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running setup command");

            // Setup needs the SetupOptions subtype for the super-user credentials. Any other
            // options object makes the command fail without console output.
            SetupOptions setupOptions = options as SetupOptions;
            if (null == setupOptions)
            {
                return false;
            }

            // Create the supper user connection string
            DbConnectionStringBuilder cnnStrBuilder = new DbConnectionStringBuilder
            {
                ["User ID"] = setupOptions.SuperUser,
                ["Password"] = setupOptions.SuperUserPswd,
                ["Host"] = setupOptions.HostName,
                ["Port"] = setupOptions.Port,
                ["Database"] = setupOptions.MasterDBName
            };

            // First connection: the super user against the master database named in the options,
            // later passed to the manager as its master database.
            ILogDatabase superUserDb = GetDatabase("Setup", cnnStrBuilder);
            if (null == superUserDb)
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // Create the logging database connection string
            cnnStrBuilder["Database"] = setupOptions.DBName;

            // Second connection: the builder is reused with only the Database key swapped, so this
            // string differs from the first in that key alone.
            ILogDatabase logsWriterDb = GetDatabase("Setup", cnnStrBuilder);
            if (null == logsWriterDb)
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // The manager receives the logging database first and the super-user master database
            // second, matching the logDB and masterDB parameters of GetDatabaseManager.
            ILogDatabaseManager dbM = GetDatabaseManager(logsWriterDb, superUserDb);
            if (null == dbM)
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            IDatabaseHelper dbH = GetDatabaseHelper(dbM);
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            IConfigurationSettingsHelper cfgHelper = GetConfigurationHelper();
            if (null == cfgHelper)
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // When disabled, the components built above were only registered by Activate, so this
            // forces every inactive registered component to activate. When enabled, they are
            // already active and the call is skipped.
            if (!Enabled && !ActivateComponents(QL_ACTIONABLE_LEVEL.DISABLED))
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // Setup the database and the necessary user accounts
            if (IDatabaseHelperResult.FAILURE == dbH.Setup(options))
            {
                // Creates the database and accounts using the full options object.
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // Save the configuration values provided by Setup
            if (!cfgHelper.SerializeConfigSettings(options))
            {
                // The configuration is written only after the database setup has succeeded, so a
                // failed database setup never reaches this write.
                Console.WriteLine(Properties.Resources.FailedToSaveConfiguration);
                return false;
            }

            // New setup completed successfully, now initialize the "Garvovex Logging Service database
            dbH = GetDatabaseHelper();
            // A fresh helper chain, built on the configured qlogs_writer connection rather than on
            // the super-user builder.
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToInitializeDatabase);
                return false;
            }

            // Repeated because, while disabled, the new helper chain was again only registered and
            // not activated.
            if (!Enabled && !ActivateComponents(QL_ACTIONABLE_LEVEL.DISABLED))
            {
                Console.WriteLine(Properties.Resources.FailedToSetupDatabase);
                return false;
            }

            // Initialize receives null here, whereas Setup and Update receive the options.
            if (IDatabaseHelperResult.FAILURE == dbH.Initialize(null))
            {
                Console.WriteLine(Properties.Resources.FailedToInitializeDatabase);
                return false;
            }

            Console.WriteLine(Properties.Resources.SuccessfullyExecutedSetup);
            return true;
        }

        private bool Update(OptionsBase options)
        {
            // Update writes the configuration first and the database settings second. If the
            // database step fails, the new configuration stays written and the exit code is 774.
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running update command");

            // Update the configuration settings
            IConfigurationSettingsHelper cfgHelper = GetConfigurationHelper();
            if (null == cfgHelper)
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateConfigurationFile);
                return false;
            }

            // Same pattern as in Setup: forces activation of the registered components when the
            // service is disabled.
            if (!Enabled && !ActivateComponents(QL_ACTIONABLE_LEVEL.DISABLED))
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateConfigurationFile);
                return false;
            }

            if (!cfgHelper.UpdateConfigSettings(options))
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateConfigurationFile);
                return false;
            }

            Console.WriteLine(Properties.Resources.SuccessfullyUpdatedConfigurationFile);

            // Created after the configuration update, so it is built from whatever the
            // configuration holds by then.
            IDatabaseHelper dbHelper = GetDatabaseHelper();
            if (null == dbHelper)
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateDatabaseSettings);
                return false;
            }

            if (!Enabled && !ActivateComponents(QL_ACTIONABLE_LEVEL.DISABLED))
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateDatabaseSettings);
                return false;
            }

            if (IDatabaseHelperResult.FAILURE == dbHelper.Update(options))
            {
                Console.WriteLine(Properties.Resources.FailedToUpdateDatabaseSettings);
                return false;
            }

            Console.WriteLine(Properties.Resources.SuccessfullyUpdatedDatabaseSettings);
            return true;
        }

        private bool Validate(OptionsBase options)
        {
            // On both the enabled and disabled paths, Validate ends by printing the configuration
            // report and returning true. It returns false only when the database helper cannot be
            // built or its check does not return SUCCESS.
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running validate command");

            string resultStr = "";

            // Check Garvovex Logging Service database
            if (Enabled)
            {
                var dbH = GetDatabaseHelper();
                if (null == dbH)
                {
                    Console.WriteLine(Properties.Resources.FailedToValidateDatabase);
                    return false;
                }

                // The helper checks against the configured connection strings and writes its
                // report into resultStr, which is printed on both success and failure.
                if (IDatabaseHelperResult.SUCCESS != dbH.Validate(Configuration.ConnectionStringsProvider, out resultStr))
                {
                    Console.WriteLine(resultStr);
                    return false;
                }

                Console.WriteLine(resultStr);
            }
            else
            {
                // Disabled: only a notice is printed, and the configuration check below still
                // runs.
                Console.WriteLine(string.Format(Garvovex.Logging.Service.Properties.Resources.FailedToValidateDatabase + " : {0}", Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled));
            }

            // Check configSettings file
            resultStr = "";
            // Built directly through the factory rather than GetConfigurationHelper, so this
            // helper is neither added to the component list nor activated. Only the text it
            // returns is printed; its return value is ignored.
            QLCommon.ConfigurationHelperFactory(Configuration, Logger).GetConfigSettings(out resultStr);
            Console.WriteLine(resultStr);

            return true;
        }

        private bool Standalone()
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running standalone command");
            // Blocks until the session is cancelled; see RunStandaloneService.
            return RunStandaloneService();
        }

        // --------------------------------------------------
        // Maintenance
        // --------------------------------------------------
        private bool Archive(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running archive command");

            // A disabled service prints a failure notice but returns true, so the process still
            // exits with 0. Purge, export, import and uncompress follow the same rule.
            if (!Enabled)
            {
                Console.WriteLine(string.Format($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteArchive} : {Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled}"));
                return true;
            }

            // The helper is built on the qlogs_writer connection and registered through Activate.
            // Archive, Purge, Export and Import differ only in the helper method they call and the
            // messages they print.
            var dbH = GetDatabaseHelper();
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToExecuteArchive);
                return false;
            }

            // Only FAILURE fails the command, and any other result counts as success. Validate and
            // Version, by contrast, require SUCCESS.
            if (IDatabaseHelperResult.FAILURE == dbH.Archive(options))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToExecuteArchive);
                return false;
            }

            Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.SuccessfullyExecutedArchive);
            return true;
        }

        private bool Purge(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running purge command");

            if (!Enabled)
            {
                Console.WriteLine(string.Format($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecutePurge} : {Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled}"));
                return true;
            }

            var dbH = GetDatabaseHelper();
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToExecutePurge);
                return false;
            }

            // As in Archive, only an explicit FAILURE result maps to exit code 774.
            if (IDatabaseHelperResult.FAILURE == dbH.Purge(options))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToExecutePurge);
                return false;
            }

            Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.SuccessfullyExecutedPurge);
            return true;
        }

        private bool Version()
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running version command");

            // Get the service version
            try
            {
                AssemblyName assemblyName = Assembly.GetEntryAssembly().GetName();
                Console.WriteLine(String.Format(Garvovex.Logging.Service.Properties.Resources.LoggingServiceVersion, assemblyName.Version.ToString(3)));
            }
            catch (Exception ex)
            {
                // A failure here is only logged, and the command goes on to the database versions.
                Logger.Log(QLLoggerLevel.ERROR, String.Format(Garvovex.Logging.Service.Properties.Resources.FailedToGetServiceVersion, ex.Message));
            }

            // Disabled: both database lines report the disabled state, and the command still
            // succeeds.
            if (!Enabled)
            {
                Console.WriteLine(string.Format(Garvovex.Logging.Service.Properties.Resources.FailedToGetDBServerVersion + ": {0}", Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled));
                Console.WriteLine(string.Format(Garvovex.Logging.Service.Properties.Resources.FailedToGetDBSchemaVersion + ": {0}", Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled));
                return true;
            }

            // Get the database version
            string strVersion = "";

            var dbH = GetDatabaseHelper();
            if (null == dbH)
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToGetDBServerVersion);
                return false;
            }

            // The same out variable holds the server version and then the schema version. Each is
            // printed before the next query, and a query that does not return SUCCESS ends the
            // command with false.
            if (IDatabaseHelperResult.SUCCESS != dbH.GetDbServerVersion(out strVersion))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToGetDBServerVersion);
                return false;
            }
            Console.WriteLine(strVersion);

            if (IDatabaseHelperResult.SUCCESS != dbH.GetDbSchemaVersion(out strVersion))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToGetDBSchemaVersion);
                return false;
            }
            Console.WriteLine(strVersion);

            return true;
        }

        private bool Export(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running export command");

            if (!Enabled)
            {
                Console.WriteLine(string.Format($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteExport} : {Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled}"));
                return true;
            }

            var dbH = GetDatabaseHelper();
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToExecuteExport);
                return false;
            }

            // Only an explicit FAILURE result maps to exit code 774.
            if (IDatabaseHelperResult.FAILURE == dbH.Export(options))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToExecuteExport);
                return false;
            }

            Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.SuccessfullyExecutedExport);
            return true;
        }

        private bool Import(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running import command");

            if (!Enabled)
            {
                Console.WriteLine(string.Format($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteImport} : {Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled}"));
                return true;
            }

            var dbH = GetDatabaseHelper();
            if (null == dbH)
            {
                Console.WriteLine(Properties.Resources.FailedToExecuteImport);
                return false;
            }

            // Only an explicit FAILURE result maps to exit code 774.
            if (IDatabaseHelperResult.FAILURE == dbH.Import(options))
            {
                Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.FailedToExecuteImport);
                return false;
            }

            Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.SuccessfullyExecutedImport);
            return true;
        }

        private bool Uncompress(OptionsBase options)
        {
            Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)} running uncompress command");

            // Although it only touches files, uncompress is refused while disabled, the same way
            // the database commands are.
            if (!Enabled)
            {
                Console.WriteLine(
                    string.Format($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteUncompress} : {Garvovex.Logging.Service.Properties.Resources.LoggingServiceDisabled}"));
                return true;
            }

            // Needs the UncompressOptions subtype for its input and output paths.
            UncompressOptions uncompressOptions = options as UncompressOptions;
            if (null == uncompressOptions)
            {
                Console.WriteLine($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteUncompress}: Failed to retrieve options");
                return false;
            }

            try
            {
                // Decompresses the gzip input file into the output file, which FileMode.Create
                // creates or truncates. Disposing the GZipStream also closes the input FileStream
                // it wraps.
                using (var compressedStream = new GZipStream(File.Open(uncompressOptions.InputFile, FileMode.Open, FileAccess.Read), CompressionMode.Decompress))
                using (var outStream = File.Open(uncompressOptions.OutputFile, FileMode.Create, FileAccess.Write))
                {
                    compressedStream.CopyTo(outStream);
                }
            }
            catch (Exception ex)
            {
                // Collects the message of the exception and of each inner exception, outermost
                // first, each on its own tab-indented line.
                StringBuilder errMess = new StringBuilder();
                do 
                {
                    errMess.AppendFormat("\n\t{0}\n", ex.Message);
                    ex = ex.InnerException;
                }
                while (null != ex);

                Console.WriteLine($"{Garvovex.Logging.Service.Properties.Resources.FailedToExecuteUncompress}: {errMess.ToString()}");
                return false;
            }

            Console.WriteLine(Garvovex.Logging.Service.Properties.Resources.SuccessfullyExecutedImport);
            return true;
        }

        // -------------------------------------------------
        // Service Setup
        // -------------------------------------------------
        private bool SetupService()
        {
            // Order matters here. The database is initialized before any server component, the
            // token source exists before anything can cancel it, and the log server precedes the
            // agents because they log through its logger.
            try
            {
                // Only an enabled service initializes the database at this point; a disabled one
                // leaves that to the configuration callback.
                if (Enabled && !InitializeDatabase())
                {
                    Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(SetupService)} failed to initialized required database!");
                    return false;
                }

                _cancellationTokenSource = new CancellationTokenSource();

                // Each Get call registers its component. While disabled, the components stay
                // inactive until the callback activates them.
                _checkTimerProvider = GetCheckTimer();
                if (null == _checkTimerProvider)
                {
                    return false;
                }

                _loggingServer = GetLogServer();
                if (null == _loggingServer)
                {
                    return false;
                }

                // The agents and RunService log through the log server's logger instead of the
                // process logger.
                _loggingServerLog = _loggingServer.LogServerLogger;

                _databaseAgent = GetDatabaseAgent(_loggingServerLog);
                if (null == _databaseAgent)
                {
                    return false;
                }

                _platformAgent = GetPlatformAgent(_loggingServerLog);
                if (null == _platformAgent)
                {
                    return false;
                }

                // check to see if the service is enabled anytime a configuration value changes
                if (!EventServer.RegisterCallback(QL_EVENT.GENERIC_CONFIG_UPDATE, (s, a) =>
                {
                    // Runs on each GENERIC_CONFIG_UPDATE event, but acts only when the enabled
                    // setting has actually changed.
                    bool nowEnabled = IsEnabled();
                    if (nowEnabled == Enabled)
                        return;

                    Enabled = nowEnabled;
                    if (Enabled)
                    {
                        Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}: Received {QL_EVENT.GENERIC_CONFIG_UPDATE}, activating...");

                        // Returns at once if an earlier enable already initialized the database.
                        if (!InitializeDatabase())
                        {
                            Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(SetupService)} failed to initialized required database!");
                            // On failure, the callback ends the session in the way that fits the
                            // host. A service records 1064 and stops itself; standalone mode
                            // cancels the token so that RunService returns.
                            if (Configuration.SystemInformation.RunningAsService)
                            {
                                ExitCode = ERROR_EXCEPTION_IN_SERVICE;
                                Stop();
                            }
                            else
                            {
                                _cancellationTokenSource.Cancel();
                            }
                            return;
                        }

                        // With the default DISABLED level, this activates every registered
                        // component that is still inactive.
                        if (!ActivateComponents())
                        {
                            if (Configuration.SystemInformation.RunningAsService)
                            {
                                Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(SetupService)} failed to setup service for execution!");
                                ExitCode = ERROR_EXCEPTION_IN_SERVICE;
                                Stop();
                            }
                            else
                            {
                                _cancellationTokenSource.Cancel();
                            }
                            return;
                        }

                    }
                    else
                    {
                        Logger.Log(QLLoggerLevel.INFO, $"{nameof(QLService)}: Received {QL_EVENT.GENERIC_CONFIG_UPDATE}, de-activating...");
                        // Deactivates only components whose level is ADVANCED. The three core
                        // components, marked COMMON in the constructor, are left untouched.
                        DeactivateComponents(QL_ACTIONABLE_LEVEL.ADVANCED);
                    }
                }))
                {
                    // A failed registration is logged at DEBUG and setup still returns true, but
                    // the service then stops following changes to the enabled setting.
                    Logger.Log(QLLoggerLevel.DEBUG, $"{nameof(QLService)}::{nameof(RunStandaloneService)} failed to register for {QL_EVENT.GENERIC_CONFIG_UPDATE}");
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception during setup is logged and becomes a false result, which callers
                // treat like any other setup failure.
                Logger.Log(QLLoggerLevel.ERROR, $"{nameof(QLService)}::{nameof(SetupService)} failed!", ex);
                return false;
            }
        }

        private bool TeardownService()
        {
            // The null-conditional is needed because teardown also runs for commands that never
            // created the log server.
            _loggingServerLog?.Log(QLLoggerLevel.INFO, "Garvovex Logging Service is shutting down...");

            // Deactivates every active component, newest first.
            DeactivateComponents();

            // Cleared only after deactivation, so a second teardown, such as OnStop followed by
            // Main's finally, deactivates nothing.
            _actionableList.Clear();
            _loggingServer = null;
            _loggingServerLog = null;
            _databaseAgent = null;
            _platformAgent = null;
            _checkTimerProvider = null;

            // Calls Reset on the three factory classes once all components are down.
            QLCommon.Reset();
            QLServer.Reset();
            QLDatabase.Reset();

            // The core properties are cleared last, because the steps above may still log through
            // them.
            Logger = null;
            Configuration = null;
            EventServer = null;

            return true;
        }

        /// <summary>
        /// Activates, in list order, each inactive component whose level matches; the default
        /// DISABLED acts as a wildcard matching every component. It stops at the first failed
        /// activation and returns false, leaving any components activated before it active.
        /// </summary>
        private bool ActivateComponents(QL_ACTIONABLE_LEVEL level = QL_ACTIONABLE_LEVEL.DISABLED)
        {
            Func<IActionable, bool> activator = a => level == QL_ACTIONABLE_LEVEL.DISABLED || a.ActionableLevel == level;

            foreach (IActionable actionable in _actionableList)
            {
                if (!actionable.IsActive && activator(actionable))
                {
                    if (!actionable.Activate())
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private bool DeactivateComponents( QL_ACTIONABLE_LEVEL level = QL_ACTIONABLE_LEVEL.DISABLED )
        {
            Func<IActionable, bool> activator = a => level == QL_ACTIONABLE_LEVEL.DISABLED || a.ActionableLevel == level;

            // Walks backward, so components are deactivated in reverse creation order, later ones
            // before those they were built on. Deactivation results are not checked, and the
            // method returns true.
            for (int i = _actionableList.Count - 1; i >= 0; --i)
            {
                IActionable actionable = _actionableList[i];
                if (actionable.IsActive && activator(actionable))
                {
                    actionable.Deactivate();
                }
            }
            return true;
        }

        private bool IsEnabled()
        {
            // A missing setting counts as disabled.
            return Configuration.GetSetting<bool>("CentralizedLoggingEnabled", false);
        }

        // Factory Methods
        private IDatabaseHelper GetDatabaseHelper(string connectionName = "qlogs_writer")
        {
            // Builds the chain database, then manager, then helper. Each step is registered
            // through Activate, and a null at any step makes the method return null.
            ILogDatabaseManager dbManager = GetDatabaseManager(connectionName);
            if (null != dbManager)
            {
                return GetDatabaseHelper(dbManager);
            }
            return null;
        }
        private IDatabaseHelper GetDatabaseHelper(ILogDatabaseManager dbManager)
        {
            IDatabaseHelper dbHelper = QLDatabase.DatabaseHelperFactory(dbManager, Logger);
            if (!Activate(dbHelper as IActionable))
            {
                return null;
            }
            return dbHelper;
        }
        private ILogDatabaseManager GetDatabaseManager(string connectionName = "qlogs_writer")
        {
            var logDB = GetDatabase(connectionName);
            return (null != logDB) ? GetDatabaseManager(logDB) : null;
        }

        private ILogDatabaseManager GetDatabaseManager(ILogDatabase logDB, ILogDatabase masterDB = null )
        {
            ILogDatabaseManager dbManager = QLDatabase.DatabaseManagerFactory(Logger, logDB, masterDB);
            if (!Activate(dbManager as IActionable))
            {
                return null;
            }
            return dbManager;
        }

        /// <summary>
        /// Builds a database from the configured connection strings on the qlogs_writer connection;
        /// label is handed to the factory unchanged.
        /// </summary>
        private ILogDatabase GetDatabase(string label, string connectionName = "qlogs_writer")
        {
            ILogDatabase logDB = QLDatabase.LogDatabaseFactory(label, Configuration,
                Logger, Configuration.ConnectionStringsProvider, connectionName);
            if (!Activate(logDB as IActionable))
            {
                return null;
            }
            return logDB;
        }

        /// <summary>
        /// Variant that connects with the string assembled by a DbConnectionStringBuilder, which
        /// Setup fills from command-line options.
        /// </summary>
        private ILogDatabase GetDatabase(string label, DbConnectionStringBuilder connectionStringBuilder)
        {
            ILogDatabase logDB = QLDatabase.LogDatabaseFactory(label, Configuration,
                Logger,  connectionStringBuilder.ConnectionString);
            if (!Activate(logDB as IActionable))
            {
                return null;
            }
            return logDB;
        }

        private IConfigurationSettingsHelper GetConfigurationHelper()
        {
            var cfgHelper = QLCommon.ConfigurationHelperFactory(Configuration, Logger);
            if (!Activate(cfgHelper as IActionable))
            {
                return null;
            }
            return cfgHelper;
        }

        private ICheckTimerProvider GetCheckTimer()
        {
            var timer = QLCommon.CheckTimerProviderFactory(Configuration, EventServer, Logger);
            if (!Activate(timer as IActionable))
            {
                return null;
            }
            return timer;
        }

        private ILogServer GetLogServer()
        {
            // The log server gets its own database instance, built with the event server and extra
            // factory arguments, and registered ahead of the server itself.
            ILogDatabase logDB = QLDatabase.LogDatabaseFactory("LogServer", Configuration, Logger, Configuration.ConnectionStringsProvider,
                "qlogs_writer", false, EventServer);
            if (!Activate(logDB as IActionable))
            {
                return null;
            }

            ILogServer logServer = QLServer.LogServerFactory(Configuration, Logger, logDB, EventServer);
            if (!Activate(logServer as IActionable))
            {
                return null;
            }

            return logServer;
        }

        private IDatabaseAgent GetDatabaseAgent(IQLLogger logger = null)
        {
            // Built like the log server's database but with one more argument set. The agent logs
            // through the given logger, or through the process logger when none is passed.
            ILogDatabase logDB = QLDatabase.LogDatabaseFactory("DatabaseAgent", Configuration, Logger, Configuration.ConnectionStringsProvider,
                "qlogs_writer", false, EventServer, true);
            if (!Activate(logDB as IActionable))
            {
                return null;
            }

            IDatabaseAgent dbAgent = QLDatabase.DatabaseAgentFactory( Configuration, logDB, logger ?? Logger, EventServer);
            if (!Activate(dbAgent as IActionable))
            {
                return null;
            }
            return dbAgent;
        }

        private IPlatformAgent GetPlatformAgent(IQLLogger logger = null)
        {
            IPlatformAgent platformAgent = QLServer.PlatformAgentFactory(Configuration, logger ?? Logger, EventServer);
            if (!Activate(platformAgent as IActionable))
            {
                return null;
            }
            return platformAgent;
        }
        
        /// <summary>
        /// Registration step shared by every factory helper. A null component fails. Otherwise the
        /// component joins the list before activation, so even one whose activation fails is
        /// tracked for teardown; while disabled, the method reports success without activating.
        /// </summary>
        private bool Activate(IActionable actionable)
        {
            if (null == actionable) return false;
            _actionableList.Add(actionable);

            if (!Enabled)
                return true;

            return actionable.Activate();
        }

        /// <summary>
        /// Returns false only for a null component.
        /// </summary>
        private bool SetActionableLevel(IActionable actionable, QL_ACTIONABLE_LEVEL level = QL_ACTIONABLE_LEVEL.ADVANCED)
        {
            if (null == actionable) return false;

            actionable.ActionableLevel = level;
            return true;
        }

        /// <summary>
        /// Initializes the database through a private chain of database, manager and helper that
        /// bypasses Activate. These objects are activated regardless of Enabled, never enter the
        /// component list, and are deactivated in reverse order once Initialize has succeeded.
        /// </summary>
        private bool InitializeDatabase()
        {
            if (DBInitialized)
            {
                return true;
            }

            ILogDatabase logDB = QLDatabase.LogDatabaseFactory("DatabaseHelper", 
                Configuration, Logger, Configuration.ConnectionStringsProvider,
                "qlogs_writer");
            if (null == logDB || !((IActionable)logDB).Activate())
            {
                return false;
            }

            ILogDatabaseManager dbM = QLDatabase.DatabaseManagerFactory(Logger, logDB);
            if (null == dbM || !((IActionable)dbM).Activate())
            {
                return false;
            }

            IDatabaseHelper dbH = QLDatabase.DatabaseHelperFactory(dbM, Logger);
            if (null == dbH || !((IActionable)dbH).Activate() || (IDatabaseHelperResult.FAILURE == dbH.Initialize(null)))
            {
                return false;
            }

            ((IActionable)logDB).Deactivate();
            ((IActionable)dbM).Deactivate();
            ((IActionable)dbH).Deactivate();

            DBInitialized = true;
            return true;
        }
    }
}
