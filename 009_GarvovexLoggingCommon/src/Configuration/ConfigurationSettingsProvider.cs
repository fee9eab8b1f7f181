using System;
using System.Configuration;
using System.IO;
using System.Text;
using Garvovex.Logging.Common.IO;
using Garvovex.Logging.Common.Utility;


namespace Garvovex.Logging.Common.Configuration
{
	/// <summary>
	/// ConfigurationSettingsProvider reads from App.config and notifies subscribers when the config file changes.
	/// </summary>
	internal class ConfigurationSettingsProvider : ActionableObject, IConfigurationSettingsProvider
	{
		// [public members]

		/// <summary>
		/// Creates a new instance using the given event server, system information and optional config path.
		/// </summary>
		public ConfigurationSettingsProvider(IEventServer eventServer, ISystemInformation info, string globalConfigPath = "")
		{
			_eventServer = eventServer;
			_systemInformation = info;
			_loggingDllConfig = null;
            _globalConfigPath = globalConfigPath;
            if (string.IsNullOrEmpty(_globalConfigPath))
            {
                _globalConfigPath = GetGlobalConfigPath();
            }
		}


        /// <summary>
        /// Activates an instance of this class.
        /// </summary>
        /// <returns>true if successful; false otherwise.</returns>
        public override bool Activate()
		{
			// Activating twice is a no-op, so the watcher and event registrations are created only
			// once per active period.
			if (IsActive) return true;

			// The path goes through UriBuilder and UnescapeDataString so that a file URI or a path
			// with escaped characters such as %20 becomes a plain file system path before it is
			// mapped.
			var configUri = new UriBuilder(_globalConfigPath);
			var configFile = Uri.UnescapeDataString(configUri.Path);

			var fileMap = new ExeConfigurationFileMap
			{
				ExeConfigFilename = configFile
			};

			_loggingDllConfig = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

			// A missing file is written out with every default key, so later reads find real
			// entries and not just in-memory fallbacks. Mono reports HasFile for a mapped file that
			// does not exist, so the file itself is checked too.
			if (_loggingDllConfig.HasFile == false || !File.Exists(configFile)) 
				_loggingDllConfig = CreateGlobalConfigFileWithDefaultSettings(fileMap);
				
			_appSettingsSection = _loggingDllConfig.AppSettings;
            // The connection strings provider shares this Configuration object, so a save from
            // either class writes the same file.
            ConnectionStringsProvider = new ConnectionStringsProvider(_loggingDllConfig,_eventServer);
			// If the connection strings provider fails to activate, the watcher and notifications
			// are never set up and the base stays inactive.
			if(!((ActionableObject)ConnectionStringsProvider).Activate()) return false;
            
            // Only LastWrite changes to this one file raise events; a rename or delete of the file
            // does not.
            _configFileWatcher = new FileSystemWatcher
			{
				Path = Path.GetDirectoryName(_loggingDllConfig.FilePath ),
				Filter = Path.GetFileName(_loggingDllConfig.FilePath),
				IncludeSubdirectories = false,
				NotifyFilter = NotifyFilters.LastWrite,
				EnableRaisingEvents = true
			};
			_configFileWatcher.Changed += OnConfigurationFileChanged;
			
			// This runs after the watcher exists, so a missing key is written by GetSetting and
			// can raise a change event straight away.
			_changeNotificationEnabled = GetSetting("CentralizedLoggingConfigurationNotificationEnabled", false);

			// Registration needs ConnectionStringsProvider to be set, because it also registers
			// the connection strings event.
			SetupChangeNotifications();

			return base.Activate();
		}

		/// <summary>
		/// Deactivates an instance of this class.
		/// </summary>
		/// <returns>true if successful; false otherwise.</returns>
		public override bool Deactivate()
		{
			if (!IsActive) return true;

			// Notifications are removed before the watcher and provider are dropped, because the
			// teardown calls into ConnectionStringsProvider.
			TeardownChangeNotifications();						

			if (_configFileWatcher != null)
			{
				// Events are turned off before unsubscribing so that no callback runs against
				// fields about to be set to null.
				_configFileWatcher.EnableRaisingEvents = false;
				_configFileWatcher.Changed -= OnConfigurationFileChanged;
				_configFileWatcher.Dispose();
			}

			_configFileWatcher = null;

			((ActionableObject)ConnectionStringsProvider)?.Deactivate();
		    ConnectionStringsProvider = null;
		    _loggingDllConfig = null;
			_appSettingsSection = null;

			return base.Deactivate();
		}
		
		/// <summary>
		/// This function gets a setting value, and if it fails, then this method returns the default value from the program
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key">Setting key.</param>
		/// <param name="defaultValue">Default setting value.</param>
		/// <returns></returns>
		public T GetSetting<T>(string key, T defaultValue = default(T))
		{
			// An empty key is rejected in the same way as a null one.
			if (string.IsNullOrEmpty(key))
			    throw new ArgumentNullException("key");

			try
			{
				// A missing key is written to the file with the default's string form, so the next
				// read returns it; for example, GetSetting("X", 5) stores "5".
				if (_appSettingsSection.Settings[key] == null)
					SetSetting(key, (string)Convert.ChangeType(defaultValue, typeof(string)));

				// Any failure, including a call before Activate or a failed conversion, falls back
				// to defaultValue instead of throwing.
				return ConvertSettingValue(_appSettingsSection.Settings[key].Value, defaultValue);
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// This function sets the value of an application setting, returning true if the operation succeeded. 
		/// Application settings accessible from within the current application domain may be accessed as follows:
		/// Configuration.AppSettings.Settings["key"].Value.
		/// </summary>
		/// <param name="key">The key for the application settings element to access.</param>
		/// <param name="value">The value to set for the application settings element. A null value leaves
		/// an existing element unchanged.</param>
		/// <returns>true if successful; false otherwise.</returns>
		public bool SetSetting(string key, string value)
		{
			if (string.IsNullOrEmpty(key)) 
                throw new ArgumentNullException("key");

			try
			{
				// The change goes into the section of the configuration that is saved below; after a
				// file change _appSettingsSection is a section read from another copy of the file.
				var settings = _loggingDllConfig.AppSettings.Settings;
				if (settings[key] == null)
				    settings.Add(key, value);
                else
				{
					// A null value keeps the existing entry; an equal value is written back
					// unchanged.
					var newValue = (value == null || settings[key].Value.Equals(value)) ? settings[key].Value : value;
					settings[key].Value = newValue;
				}

				// Saving changes the file on disk, so the watcher fires OnConfigurationFileChanged
				// after each successful set.
				Save(_loggingDllConfig);
			    ConfigurationManager.RefreshSection(_loggingDllConfig.AppSettings.SectionInformation.Name);

                return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

        /// <summary>
        /// Getter for Connection Strings
        /// </summary>
		public IConnectionStringsProvider ConnectionStringsProvider { get; private set; }

        /// <summary>
        /// Getter for system information
        /// </summary>
        public ISystemInformation SystemInformation
		{
			get { return _systemInformation; }
		}


		// [Event declarations]		

		// This event should be raised when a configuration settings changed notification is received.
		event EventHandler<QLEventArgs> ConfigurationSettingsChanged;

        /// <summary>
        /// Void Method for setting config defaults.
        /// </summary>
        void ResetDefaults()
		{
			// The defaults are rebuilt at the path of the loaded file, and any existing contents
			// there are overwritten.
			var fileMap = new ExeConfigurationFileMap();
			var configUri = new UriBuilder(_loggingDllConfig.FilePath);
			var configFile = Uri.UnescapeDataString(configUri.Path);
			fileMap.ExeConfigFilename = configFile;

			CreateGlobalConfigFileWithDefaultSettings(fileMap);
		}

		// [private members]

		/// <summary>
		/// A generic conversion method that in its most common form, converts strings containing either an integer or a double  
		/// or as in this case  a boolean, to either its T type equivalent or default value.
		/// </summary>
		/// <typeparam name="T">Type.</typeparam>
		/// <param name="value">String containing a value which can be converted to its T type equivalent.</param>
		/// <param name="defaultValue">Default setting value.</param>
		/// <returns>The converted value, or the default value if the conversion fails.</returns>
		private static T ConvertSettingValue<T>(string value, T defaultValue)
		{
			// A null string gives the default without trying a conversion.
			if (value == null) return defaultValue;

			try
			{
				// Convert.ChangeType uses the current culture, so "1.5" may fail as a double under
				// a comma-decimal culture and give the default.
				var settingValue = Convert.ChangeType(value, typeof(T));
				return (T)settingValue;
			}
			catch (Exception)
			{
				return defaultValue;
			}
		}

		/// <summary>
		/// This builds the complete default file as XML text, writes it, and reopens it; the key
		/// names here must match those read through GetSetting.
		/// </summary>
		private static System.Configuration.Configuration CreateGlobalConfigFileWithDefaultSettings(ExeConfigurationFileMap fileMap)
		{
            var config = new StringBuilder();
			config.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8"" ?>");
			config.AppendLine(@"<configuration>");
            config.AppendLine(@"<appSettings>");

            // Booleans are formatted through AppendFormat as "False"/"True", and
            // Convert.ChangeType to bool reads them back.
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingEnabled", false);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "LoggingToFileEnabled", true);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingAppender", "Garvovex.Sense.Logging.log4net.Appender.QSRemotingAppender");
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "MessageIdEnabled", false);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingBufferSize", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_BUFFER_SIZE);
			// int.MaxValue is written as 2147483647.
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingTimeoutSeconds", int.MaxValue);
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingServerBufferSize", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_BUFFER_SIZE);
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingServerTimeoutSeconds", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_SERVER_TIMEOUT_SECONDS);
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingLogEnabled", false);
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingLogMaxFileSizeMb", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_LOG_MAX_FILE_SIZE_MB);
			config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingLogLevel", "Error");
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "GarvovexLoggingSink", "tcp://localhost:7070/GarvovexLoggingSink");
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "MaximumDatabaseSizeInGB", LoggingConstants.DEFAULT_DB_MAX_SIZE);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingDBEngine", "postgresql");
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingConfigurationNotificationEnabled", false);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingCPPAPIServiceHost", "localhost");
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingCPPAPIServicePort", LoggingConstants.DEFAULT_NETWORK_LOGGING_PORT);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingCPPAPIBufferSize", LoggingConstants.DEFAULT_NETWORK_LOGGING_BUFFER_SIZE);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingCPPAPIAutoFlush", LoggingConstants.DEFAULT_NETWORK_LOGGING_AUTO_FLUSH_PERIOD);
            config.AppendFormat(@"<add key=""{0}"" value=""{1}""/>", "CentralizedLoggingCPPAPITargetSink", "cl_service");

            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingDBSizeCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_DB_SIZE_CHECK_PERIOD);
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingDBArchiveCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_DB_ARCHIVE_CHECK_PERIOD);
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingDBPurgeCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_DB_PURGE_CHECK_PERIOD);
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingDBStatsCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_DB_STATS_CHECK_PERIOD);

            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingPlatformPerformanceCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_CHECK_PERIOD);
            // Entries are separated by '|' and fields inside an entry by ';'.
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingPlatformPerformanceCounters", "CPUUtilizationPercent;Processor;% Processor Time;_Total|CPUUserUtilizationPercent;Processor;% User Time;_Total|CPUInterruptPercent;Processor;% Interrupt Time;_Total|CPUQueueLength;System;Processor Queue Length|DiskFreeSpacePercent;LogicalDisk;% Free Space;_Total|DiskIdleTimePercent;PhysicalDisk;% Idle Time;_Total|DiskTimePerReadSeconds;PhysicalDisk;Avg. Disk sec/Read;_Total|DiskTimePerWriteSeconds;PhysicalDisk;Avg. Disk sec/Write;_Total|DiskIOQueueLength;PhysicalDisk;Avg. Disk Queue Length;_Total|MemoryCacheBytes;Memory;Cache Bytes|MemoryCommittedBytesInUsePercent;Memory;% Committed Bytes In Use|MemoryAvailableMBytes;Memory;Available MBytes|MemoryFreePageEntries;Memory;Free System Page Table Entries|MemoryPoolNonPagedBytes;Memory;Pool Nonpaged Bytes|MemoryPoolPagedBytes;Memory;Pool Paged Bytes|MemoryPagesPerSecond;Memory;Pages/sec|NetworkBytesPerSecond;Network Interface;Bytes Total/sec;*|NetworkOutputQueueLength;Network Interface;Output Queue Length;*|");

            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingProcessPerformanceCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_PROCESS_PERFORMANCE_CHECK_PERIOD);
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingProcessPerformance", "engine|proxy|repository|scheduler");

            // Groups are separated by '|'; each group names a log, optionally a source after a
            // comma, and then event IDs after a colon.
            config.AppendFormat(@"<add key =""{0}"" value=""{1}""/>", "CentralizedLoggingPlatformEvents", "System:1074,6013,36888,36874,2013,7031,4202|Application, Engine:300|Application, .NET Runtime:1026|Application, PostgreSQL:0");

            config.AppendLine(@"</appSettings>");

            config.AppendLine(@"<connectionStrings>");

            // The AppendFormat calls add no line breaks; FormatXml below reflows the text.
            config.AppendFormat(@"<add name=""{0}"" ", "qlogs_reader");
            config.AppendFormat(@"connectionString=""{0}"" ", "User ID=qlogs_reader;Password=READER_PASSWORD_PLACEHOLDER;Host=localhost;Port=4432;Database=QLogs;");
            config.AppendFormat(@"providerName=""{0}"" />", "Devart.Data.PostgreSql");
            config.AppendFormat(@"<add name=""{0}"" ", "qlogs_writer");
            config.AppendFormat(@"connectionString=""{0}"" ", "User ID=qlogs_writer;Password=WRITER_PASSWORD_PLACEHOLDER;Host=localhost;Port=4432;Database=QLogs;");
            config.AppendFormat(@"providerName=""{0}"" />", "Devart.Data.PostgreSql");
            config.AppendLine(@"</connectionStrings>");

            config.AppendLine(@"<startup>");
            config.AppendLine(@"<supportedRuntime version=""v4.0"" sku="".NETFramework, Version = v4.5.2""/>");
            config.AppendLine(@"</startup>");
            config.AppendLine(@"</configuration>");

			// The XML is formatted before writing so the file stays readable when edited by hand.
			var configContents = config.ToString().FormatXml(false);
 
			var configDir = Path.GetDirectoryName(fileMap.ExeConfigFilename);
		    // A missing log folder is created, so the first run works on a clean machine.
		    if (!Directory.Exists(configDir))
		        Directory.CreateDirectory(configDir);

			File.WriteAllText(fileMap.ExeConfigFilename, configContents);

			return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
		}

		/// <summary>
		/// Saves every section in full, because Mono's Modified save drops each section that was read
		/// but not changed (the connection strings among them). Mono also refuses the save while the
		/// change watcher has the file open, so a refused save is tried again shortly after.
		/// </summary>
		internal static void Save(System.Configuration.Configuration configuration)
		{
			for (var attempt = 1; ; attempt++)
			{
				try
				{
					configuration.Save(ConfigurationSaveMode.Full);
					return;
				}
				catch (IOException) when (attempt < 20)
				{
					System.Threading.Thread.Sleep(50);
				}
			}
		}

		private string GetGlobalConfigPath()
		{
			return Path.Combine(_systemInformation.LogFolder, "GarvovexCentralizedLogging.config"); 
		}

		/// <summary>
		/// The file is read again from disk, so the result reflects external edits and not the
		/// cached section.
		/// </summary>
		private  AppSettingsSection GetCurrentAppSettings()
		{
			try
			{
				// Mono writes the file in place and refuses a save while the file is open for
				// reading, so the settings are read from a copy taken without blocking writers; a
				// half-written copy fails to parse and the current section is kept.
				var copy = Path.GetTempFileName();
				using (var source = new FileStream(_loggingDllConfig.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
				using (var target = File.Create(copy))
				{
					source.CopyTo(target);
				}

				var fileMap = new ExeConfigurationFileMap
				{
					ExeConfigFilename = copy
				};

				try
				{
					System.Xml.Linq.XDocument.Load(copy);
					return ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).AppSettings;
				}
				finally
				{
					File.Delete(copy);
				}
			}
			catch (Exception)
			{
				// If the file is unreadable mid-write, the old section is kept and no change is
				// reported.
				return _appSettingsSection;
			}
		}

        private void SetupChangeNotifications()
        {
            // The event server calls this delegate to add, remove or list handlers for the
            // settings-changed event; the list result is null when nobody is subscribed.
            _eventServer.RegisterEvent(QL_EVENT.QL_CONFIGURATION_SETTINGS_CHANGED,
                (eh, op) =>
                {
                    Delegate[] dgts = null;
                    switch (op)
                    {

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:

                            ConfigurationSettingsChanged += eh;
                            break;

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:

                            ConfigurationSettingsChanged -= eh;
                            break;

                        case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:

                            if (ConfigurationSettingsChanged != null) dgts = ConfigurationSettingsChanged.GetInvocationList();
                            break;
                    }

                    return dgts;
                });

            ((ConnectionStringsProvider)ConnectionStringsProvider).SetupChangeNotifications();
        }

        private void TeardownChangeNotifications()
        {
            ((ConnectionStringsProvider)ConnectionStringsProvider).TeardownChangeNotifications();
            _eventServer.UnregisterEvent(QL_EVENT.QL_CONFIGURATION_SETTINGS_CHANGED);
        }

		private void OnConfigurationFileChanged(object src, FileSystemEventArgs args)
		{
			var newAppSettings = GetCurrentAppSettings();
			// The freshly loaded section is a new object each time, so this comparison is by
			// reference unless Equals is overridden.
			if (!_appSettingsSection.Equals(newAppSettings))
			{
				_appSettingsSection = newAppSettings;
				// The notification flag is re-read from the new settings, so turning it off in the
				// file stops further notifications.
				_changeNotificationEnabled = GetSetting("CentralizedLoggingConfigurationNotificationEnabled", _changeNotificationEnabled);
				try
				{
					// Subscriber exceptions are swallowed so that they cannot break the watcher
					// thread.
					if (_changeNotificationEnabled) ConfigurationSettingsChanged?.Invoke(this, new QLEventArgs());
                }
				catch (Exception){}
			}

			// Connection strings are checked on every file change while notifications are on, even
			// when app settings look unchanged.
			if (_changeNotificationEnabled)
			{
			    ((ConnectionStringsProvider)ConnectionStringsProvider).OnConnectionStringsChanged(src, args);
			}
		}

		
		// [member variables]
		private AppSettingsSection _appSettingsSection;
	    private System.Configuration.Configuration _loggingDllConfig;
		private readonly ISystemInformation _systemInformation;
	    private readonly IEventServer _eventServer;
	    private readonly string _globalConfigPath;
	    private FileSystemWatcher _configFileWatcher;
		private bool _changeNotificationEnabled;
	}
}
