/*
 * Runs a set of installer prerequisite checks against the machine and the bundle settings; most
 * public methods return a list of ValidationMessageEntity items that carry a severity, a localized
 * message and sometimes an exit code, a documentation link or a LoopKiller flag. An empty list
 * usually means the check passed. Machine state is read only through the IFlowTools services
 * (registry, processes, files, disk space, listeners, program runner, connection tester). Severity
 * or skipping often depends on the shared ProductConfiguration, mainly whether InstalledVersion is
 * empty and whether ResumeType is Arp. The checks are independent of one another, except that
 * DetectRiskyProcesses produces the list that CreateRiskyProcessMessages formats, and ValidateUser
 * may write back into the shared ServerCommandLineArguments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.AccessControl;
using System.Threading;

using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Sense.Constants;
using Garvovex.Burn.Common.Sense.Interfaces;
using Garvovex.Burn.Localization.Sense;

using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Sense
{
	/// <summary>
	/// Holds no state of its own beyond the three injected collaborators, so the checks can be
	/// called in any order and repeated.
	/// </summary>
	public class SensePrerequisiteValidator : ISensePrerequisiteValidator
	{
		/// <summary>
		/// Gateway to every system service used here: resources, logging, registry, file system,
		/// process runner and database tester.
		/// </summary>
		private readonly IFlowTools _flowTools;
		/// <summary>
		/// Shared command-line state; ValidateUser reads SkipValidation and Password and may
		/// overwrite UserWithDomain on this same instance.
		/// </summary>
		private readonly ServerCommandLineArguments _serverCommandLineArguments;
		/// <summary>
		/// Supplies InstalledVersion, ResumeType, IsPatch, ProductName and DocumentationUrl, which
		/// steer severities and build message and link text.
		/// </summary>
		private readonly ProductConfiguration _productConfiguration;

		public SensePrerequisiteValidator(IFlowTools flowTools, ServerCommandLineArguments serverCommandLineArguments, ProductConfiguration productConfiguration)
		{
			_flowTools = flowTools;
			_serverCommandLineArguments = serverCommandLineArguments;
			_productConfiguration = productConfiguration;
		}

		/// <summary>
		/// Formats one message per entry using the PREREQUISITE_WARNING_PROCESSES resource as the
		/// template; an empty input gives an empty list.
		/// </summary>
		public List<ValidationMessageEntity> CreateRiskyProcessMessages(List<string> riskyProcesses)
		{
			var messages = new List<ValidationMessageEntity>();
			foreach (var riskyProcess in riskyProcesses)
			{
				// Every message in one call gets the same severity: WARNING when InstalledVersion
				// is null or empty, ERROR when a version is recorded.
				var messageType = string.IsNullOrEmpty(_productConfiguration.InstalledVersion) ? MessageTypeEnum.WARNING : MessageTypeEnum.ERROR;
				var message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_PROCESSES"), riskyProcess);
				messages.Add(new ValidationMessageEntity { MessageType = messageType, Message = message });
			}

			return messages;
		}

		/// <summary>
		/// Returns localized display names rather than process names, so its output is meant to be
		/// passed straight to CreateRiskyProcessMessages.
		/// </summary>
		public List<string> DetectRiskyProcesses()
		{
			// Names are passed to IsProcessRunning as written, without an extension.
			var interferingProcesses = new[] { "procexp64", "mmc", "Taskmgr" };
			var riskyProcesses = new List<string>();
			foreach (var process in interferingProcesses)
			{
				if (_flowTools.SystemDependencyManager.IsProcessRunning(process))
				{
					// The process name doubles as the resource key, so each listed name needs a
					// matching string resource.
					var resourceHandler = _flowTools.ResourceHandler.GetStringResource(process);
					riskyProcesses.Add(resourceHandler);
				}
			}

			return riskyProcesses;
		}

		/// <summary>
		/// Wraps IsMsiExecuteFree: one ERROR with the FAILURE_OTHER_MSI_RUNNING text when the mutex
		/// is busy, otherwise an empty list.
		/// </summary>
		public List<ValidationMessageEntity> ValidateMsiExecute()
		{
			var messages = new List<ValidationMessageEntity>();
			if (!IsMsiExecuteFree())
			{
				MessageTypeEnum messageType = MessageTypeEnum.ERROR;
				string message = string.Format(_flowTools.ResourceHandler.GetStringResource("FAILURE_OTHER_MSI_RUNNING"));
				messages.Add(new ValidationMessageEntity { MessageType = messageType, Message = message });
			}

			return messages;
		}

		/// <summary>
		/// Probes the machine-wide Global\_MSIExecute mutex; returns true when it does not exist or
		/// can be acquired within 500 ms, and false when another holder keeps it past the timeout.
		/// </summary>
		public bool IsMsiExecuteFree()
		{
			bool mutexHasLock = false;
			Mutex msiExecuteMutex = null;

			try
			{
				const string MUTEX_NAME = @"Global\_MSIExecute";

				// Only Synchronize rights are requested, which is enough to wait on the handle
				// without needing ownership rights to open it.
				msiExecuteMutex = Mutex.OpenExisting(MUTEX_NAME, MutexRights.Synchronize);
				// A 500 ms wait bounds how long the check can stall the UI; a false result here is
				// the only path that reports the mutex as busy.
				mutexHasLock = msiExecuteMutex.WaitOne(500, false);
			}
			catch (WaitHandleCannotBeOpenedException)
			{
				// mutex doesn't exist
				mutexHasLock = true;
			}
			catch (ObjectDisposedException)
			{
				// mutex not available
				mutexHasLock = true;
			}
			finally
			{
				// Releases only a mutex this call actually acquired, so another process's lock is
				// never released by this probe.
				if (msiExecuteMutex != null && mutexHasLock)
				{
					msiExecuteMutex.ReleaseMutex();
				}
			}

			return mutexHasLock;
		}

		/// <summary>
		/// Flags each listed service whose registry Start value equals 4, the value the constant
		/// names as disabled; services with any other value, or no value, pass.
		/// </summary>
		public List<ValidationMessageEntity> DoServiceStateValidation(ResumeType resumeType)
		{
			List<ValidationMessageEntity> validationMessages = new List<ValidationMessageEntity>();
			List<string> manualStartRequiredServices = new List<string>
			                                           {
				                                           "GarvovexSenseServiceDispatcher",
				                                           "GarvovexSenseEngineService",
				                                           "GarvovexSensePrintingService",
				                                           "GarvovexSenseProxyService",
				                                           "GarvovexSenseRepositoryService",
				                                           "GarvovexSenseSchedulerService",
				                                           "GarvovexLoggingService",
				                                           "GarvovexSenseRepositoryDatabase"
			                                           };

			foreach (string service in manualStartRequiredServices)
			{
				const string BASE_REGISTRY_KEY = "HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\Services\\";
				const string REGISTANCE_KEY_SERVICE_IS_DISABLED = "Start";
				const int VALUE_REGISTRY_KEY_SERVICE_IS_DISABLED = 4;

				// A missing key or value falls back to 0, so a service that is not installed is
				// never reported. Example: Start = 3 passes, Start = 4 adds a message.
				int serviceStartupValue = _flowTools.SystemDependencyManager.GetRegistryKey<int>(BASE_REGISTRY_KEY + service, REGISTANCE_KEY_SERVICE_IS_DISABLED, 0);
				if (serviceStartupValue == VALUE_REGISTRY_KEY_SERVICE_IS_DISABLED) //  If the service is disabled
				{
					string message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_ERROR_SERVICE_DISABLED"), service);
					_flowTools.BurnLogger.AppendToLog("ERROR: " + message);
					// During an Arp resume a disabled service only warns; in every other resume
					// type it is an ERROR carrying ExitCodes.SERVICE_DISABLED.
					MessageTypeEnum messageType = resumeType == ResumeType.Arp ? MessageTypeEnum.WARNING : MessageTypeEnum.ERROR;
					const ExitCodes EXIT_CODE = ExitCodes.SERVICE_DISABLED;

					validationMessages.Add(new ValidationMessageEntity { MessageType = messageType, Message = message, ExitCode = EXIT_CODE });
				}
			}

			return validationMessages;
		}

		/// <summary>
		/// Checks the service account credentials only for silent runs; the guards run in order and
		/// each one returns an empty list.
		/// </summary>
		public List<ValidationMessageEntity> ValidateUser(bool hasUi, string repositoryServiceUser)
		{
			var validationMessages = new List<ValidationMessageEntity>();

			if (hasUi)
			{
				return validationMessages;
			}

			if (_serverCommandLineArguments.SkipValidation)
			{
				_flowTools.BurnLogger.AppendToLog("Service user validation: Skipping validation because SkipValidation was passed.");
				return validationMessages;
			}

			if (_productConfiguration.IsPatch)
			{
				_flowTools.BurnLogger.AppendToLog("Service user validation: Skipping validation because this is a patch bundle.");
				return validationMessages;
			}

			// Falls back to the repository service user when none was given on the command line,
			// and stores it in the shared arguments so later steps see the same account.
			_serverCommandLineArguments.UserWithDomain = String.IsNullOrEmpty(_serverCommandLineArguments.UserWithDomain) ? repositoryServiceUser : _serverCommandLineArguments.UserWithDomain;

			// All three must be empty to skip: with no user, no password and an empty
			// InstalledVersion there is nothing to check.
			if (String.IsNullOrEmpty(_serverCommandLineArguments.UserWithDomain) && String.IsNullOrEmpty(_productConfiguration.InstalledVersion) && String.IsNullOrEmpty(_serverCommandLineArguments.Password))
			{
				_flowTools.BurnLogger.AppendToLog("Service user validation: No user and password is supplied. No validation is needed");
				return validationMessages;
			}
			// HasPassword decides whether the account needs a password check; accounts for which
			// it returns false are only logged.
			if (_flowTools.ServicesHelper.HasPassword(_serverCommandLineArguments.UserWithDomain))
			{
				string expandedUser = _flowTools.UserNameExpansionHelper.ExpandUserName(_serverCommandLineArguments.UserWithDomain);
				// The user name is expanded before validation, and the plain Password is converted
				// to a SecureString for the call.
				string validationResult = _flowTools.ValidationManager.ValidateUser(expandedUser, _serverCommandLineArguments.Password.CreateSecureString());

				ValidationMessageEntity validationMessage;

				// ValidateUser signals success with an empty string; any other text is the failure
				// reason and becomes the ERROR message with INVALID_PASSWORD.
				if (string.IsNullOrEmpty(validationResult))
				{
					validationMessage = new ValidationMessageEntity
					                    {
						                    MessageType = MessageTypeEnum.INFO,
						                    Message = _flowTools.ResourceHandler.GetStringResource("SERVICE_USER_VALIDATION_SUCCESS"),
						                    ExitCode = ExitCodes.SUCCESS
					                    };
				}
				else
				{
					validationMessage = new ValidationMessageEntity
					                    {
						                    MessageType = MessageTypeEnum.ERROR,
						                    Message = validationResult,
						                    ExitCode = ExitCodes.INVALID_PASSWORD
					                    };
				}

				validationMessages.Add(validationMessage);
			}
			else
			{
				_flowTools.BurnLogger.AppendToLog("Default account used. User validation skipped.");
			}

			return validationMessages;
		}

		/// <summary>
		/// Reads the DBPASSWORD property, rejects forbidden characters first, and only then asks
		/// PostgresDatabaseHandler to verify the superuser password.
		/// </summary>
		public List<ValidationMessageEntity> ValidatePostgreDbPassword(string existingPostgreSqlBinDir, bool hasUi, bool skipValidation)
		{
			var validationMessages = new List<ValidationMessageEntity>();
			var postgreDbPassword = _flowTools.PropertyHandler.GetStringProperty("DBPASSWORD").CreateSecureString();
			// An empty result means no characters from CharactersToExclude were found; otherwise
			// the result text is embedded in the error below.
			var validationResult = _flowTools.ValidationManager.ValidateDatabasePasswordIllegalCharacters(ForbiddenCharacterConstants.CharactersToExclude, postgreDbPassword);
			if (string.IsNullOrEmpty(validationResult))
			{
				var postgresDatabaseHandler = new PostgresDatabaseHandler(_flowTools);
				var pgReturnCode = postgresDatabaseHandler.ValidateSuperUser(_productConfiguration, existingPostgreSqlBinDir, hasUi, skipValidation, postgreDbPassword);
				// A non-zero return code is reported only when skipValidation is false; with
				// skipValidation true the handler still runs but its result is ignored.
				if (pgReturnCode != 0 && !skipValidation)
				{
					validationMessages.Add(new ValidationMessageEntity
					{
						MessageType = MessageTypeEnum.ERROR,
						ExitCode = ExitCodes.INVALID_POSTGRESQL_SUPERUSER_PASSWORD
					});
				}
			}
			else
			{
				validationMessages.Add(new ValidationMessageEntity
				{
					MessageType = MessageTypeEnum.ERROR,
					Message = string.Format("Error in dbpassword: {0}", validationResult),
					ExitCode = ExitCodes.INVALID_POSTGRESQL_SUPERUSER_PASSWORD
				});
			}

			return validationMessages;
		}

		/// <summary>
		/// Yields at most one WARNING, and only when ResumeType is not Arp and InstalledVersion is
		/// empty.
		/// </summary>
		public IEnumerable<ValidationMessageEntity> ValidateExistingDatabase()
		{
			var validationMessage = new List<ValidationMessageEntity>();
			if (_productConfiguration.ResumeType == ResumeType.Arp || !string.IsNullOrEmpty(_productConfiguration.InstalledVersion))
			{
				return validationMessage;
			}

			// Both paths are built by concatenating the subdirectory constant onto
			// CommonApplicationData, so each constant must bring its own leading separator.
			var postgreSqlDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR;
			var deprecatedPostgreSqlDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR;
			var fileSystemManager = _flowTools.FileSystemManager;

			// The current data directory is checked first; if it holds data, the deprecated
			// directory is not looked at.
			if (DatabaseExists(postgreSqlDataDir, fileSystemManager))
			{
				var dbWarningMessage = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_DATABASE_FOUND"), postgreSqlDataDir, _productConfiguration.ProductName);
				var warningMessageType = MessageTypeEnum.WARNING;
				validationMessage.Add(new ValidationMessageEntity { Message = dbWarningMessage, MessageType = warningMessageType });

				return validationMessage;
			}

			// Leftover deprecated data is warned about only when no DatabaseDumpFilePath was
			// supplied on the command line.
			if (DatabaseExists(deprecatedPostgreSqlDataDir, fileSystemManager) && string.IsNullOrEmpty(_serverCommandLineArguments.DatabaseDumpFilePath))
			{
				var dbDeprecatedWarningMessage = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_DEPRECATED_DATABASE_FOUND"), deprecatedPostgreSqlDataDir, _productConfiguration.ProductName);
				var warningDeprecatedMessageType = MessageTypeEnum.WARNING;
				var preLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_FOR_MORE_INFORMATION_TEXT");
				var postLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_DEPRECATED_DATABASE_FOUND_LINK_TEXT");
				// The alias is appended directly to DocumentationUrl with no separator added here.
				var url = _productConfiguration.DocumentationUrl + DocumentationConstants.POSTGRES_UPGRADE_ALIAS;
				validationMessage.Add(new ValidationMessageEntity
				                      {
					                      Message = dbDeprecatedWarningMessage,
					                      MessageType = warningDeprecatedMessageType,
					                      LinkEntity = new ValidationMessageLinkEntity
					                                   {
						                                   PreLinkText = preLinkText,
						                                   LinkText = postLinkText,
						                                   LinkUrl = url
					                                   }
				                      });

				return validationMessage;
			}

			return validationMessage;
		}

		/// <summary>
		/// Counts a database as present only when the folder exists and is not empty, so an empty
		/// leftover folder does not trigger a warning.
		/// </summary>
		private bool DatabaseExists(string dbPath, IFileSystemManager fileSystemManager)
		{
			if (!fileSystemManager.FolderExists(dbPath))
			{
				return false;
			}

			if (fileSystemManager.IsDirectoryEmpty(dbPath))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Severity comes from the caller, so the same missing-file check can block in one flow and
		/// only warn in another.
		/// </summary>
		public List<ValidationMessageEntity> ValidateRepositoryExeConfigExists(string installDir, MessageTypeEnum messageType)
		{
			string repositoryExeConfigPath = Path.Combine(installDir, FileConstants.REPOSITORY_EXE_CONFIG_SUBPATH);
			var validationMessages = new List<ValidationMessageEntity>();
			if (!_flowTools.FileSystemManager.FileExists(repositoryExeConfigPath))
			{
				validationMessages.Add(new ValidationMessageEntity
				                       {
					                       Message = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_ERROR_NO_REPOSITORY_EXE_CONFIG"),
					                       MessageType = messageType
				                       });
			}

			return validationMessages;
		}

		/// <summary>
		/// Compares free space on the drive holding CommonApplicationData with three times the size
		/// of the deprecated data folder.
		/// </summary>
		public List<ValidationMessageEntity> ValidateDiskSpaceForDatabaseDump()
		{
			var dataRoot = _flowTools.FileSystemManager.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
			var selectedDriveSpace = _flowTools.FileSystemManager.GetAvailableFreeDiskSpace(dataRoot);

			// Fails on equality as well. Example: folder size 2000 times 3 is 6000; 6000 free
			// fails, 6001 free passes.
			if (GetRequiredSpaceForDbDump() >= selectedDriveSpace)
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       // Carries FAILURE_RETURN_TO_PARENT together with ERROR severity.
						       ExitCode = ExitCodes.FAILURE_RETURN_TO_PARENT,
						       MessageType = MessageTypeEnum.ERROR,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_DB_DISK_SPACE"), _productConfiguration.ProductName)
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		/// <summary>
		/// Reports an ERROR with INVALID_USER and a change-user documentation link when the
		/// services run as LocalSystem.
		/// </summary>
		public List<ValidationMessageEntity> ValidateServiceUserIsLocalSystem()
		{
			var currentServiceLogOnUserName = _flowTools.ServicesHelper.GetServicesLogOnUserName();

			// The comparison ignores case, so "localsystem" also matches.
			if ("LocalSystem".Equals(currentServiceLogOnUserName, StringComparison.InvariantCultureIgnoreCase))
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       ExitCode = ExitCodes.INVALID_USER,
						       MessageType = MessageTypeEnum.ERROR,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_LOCAL_SYSTEM_ERROR_MESSAGE"), _productConfiguration.ProductName),
						       LinkEntity = new ValidationMessageLinkEntity
										    {
											    PreLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_LOCAL_SYSTEM_PRE_LINK_TEXT"),
											    LinkText = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_LOCAL_SYSTEM_LINK_TEXT"), _productConfiguration.ProductName),
											    LinkUrl = _productConfiguration.DocumentationUrl + DocumentationConstants.CHANGE_USER_ALIAS
										    }
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		/// <summary>
		/// Runs only when InstalledVersion is empty and ResumeType is not Arp; any other
		/// combination returns an empty list.
		/// </summary>
		public List<ValidationMessageEntity> ValidatePorts()
		{
			if (!string.IsNullOrEmpty(_productConfiguration.InstalledVersion))
			{
				return new List<ValidationMessageEntity>();
			}
			if (_productConfiguration.ResumeType == ResumeType.Arp) // We dont worry about ports being used when doing ARP resume type
			{
				return new List<ValidationMessageEntity>();
			}

			List<int> portsInUse = PortsInUse(SensePortConstants.Ports);

			if (portsInUse == null)
			{
				return new List<ValidationMessageEntity>();
			}

			// Emits one WARNING per busy port, in the order of SensePortConstants.Ports, with the
			// port number as the first format argument.
			return portsInUse.Select(x => new ValidationMessageEntity
			                              {
				                              MessageType = MessageTypeEnum.WARNING,
				                              Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_PORT_IN_USE"), x, _productConfiguration.ProductName)
			                              }).ToList();
		}

		/// <summary>
		/// Required space is the bundle payload size plus the size of the running executable plus a
		/// fixed 1073741824, compared against the free space on "c:".
		/// </summary>
		public List<ValidationMessageEntity> ValidateDiskSpace()
		{
			long totalSize = _flowTools.BootstrapperAppDataHelper.GetPayloadSize();
			long installSize = _flowTools.FileSystemManager.GetFileSize(_flowTools.SystemDependencyManager.GetExecutingFilePath());

			// Example: payload 500000000 + executable 2000000 + 1073741824 = 1575741824; with
			// 1500000000 free the warning is returned.
			long requiredSpace = totalSize + installSize + 1073741824L;
			// The drive is fixed to "c:", not the chosen install folder's drive.
			long selectedDriveSpace = _flowTools.FileSystemManager.GetAvailableFreeDiskSpace("c:");

			// The comparison is strict, so exactly enough space passes, unlike
			// ValidateDiskSpaceForDatabaseDump.
			if (requiredSpace > selectedDriveSpace)
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       // Carries FAILURE_RETURN_TO_PARENT, yet the severity is only
						       // WARNING.
						       ExitCode = ExitCodes.FAILURE_RETURN_TO_PARENT,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_DISKSPACE"), _productConfiguration.ProductName),
						       MessageType = MessageTypeEnum.WARNING
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		public List<ValidationMessageEntity> ValidateOldServerOs()
		{
			Version osVersion = _flowTools.SystemDependencyManager.GetOsVersion();
			bool isOSServer = _flowTools.SystemDependencyManager.IsWindowsServerOS();

			//This represents windows server 2008 R2 and older
			var serviceOsLimit = new Version(6, 1);
			// Dropping build and revision matters: Version(6, 1, 7601) compares greater than
			// Version(6, 1), so 6.1.7601 would otherwise slip past the limit. Example: 6.1 warns,
			// 6.2 does not.
			var currentOsVersion = new Version(osVersion.Major, osVersion.Minor);

			// Client editions never warn here, whatever their version.
			if (isOSServer && currentOsVersion <= serviceOsLimit)
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       MessageType = MessageTypeEnum.WARNING,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_NON_SUPPORTED_OS"), _productConfiguration.ProductName),
						       LinkEntity = new ValidationMessageLinkEntity
						                    {
							                    PreLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_NON_SUPPORTED_OS_PRE_LINK_TEXT"),
							                    LinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_NON_SUPPORTED_OS_LINK_TEXT"),
							                    LinkUrl = _productConfiguration.DocumentationUrl + DocumentationConstants.SYSTEM_REQUIREMENTS_ALIAS
						                    }
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		/// <summary>
		/// Tests reachability of three named databases with the repository connection settings and
		/// returns one ERROR per database that cannot be reached, in the order SenseServices, QSMQ,
		/// Licenses.
		/// </summary>
		public List<ValidationMessageEntity> ValidateDatabasesExist()
		{
			const string senseServicesDbName = "SenseServices";
			const string qsmqDbName = "QSMQ";
			const string licensesDbName = "Licenses";

			var messages = new List<ValidationMessageEntity>();
			// One connection string is read once and reused, so all three tests use the same host,
			// port and credentials.
			ConnectionStringEntity connectionStringEntity = _flowTools.RepositoryAppConfigHelper.GetConnectionString();

			// Message text and link are built before the test runs, whether or not they are
			// needed; the lambda adds any failure to the local list.
			TestDatabase(connectionStringEntity,
			             senseServicesDbName,
			             message => { messages.Add(message); },
			             string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_HYBRID_DB_NEEDED"), _productConfiguration.ProductName, senseServicesDbName),
						 new ValidationMessageLinkEntity
						 {
							 PreLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_FOR_MORE_INFORMATION_TEXT"),
							 LinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_DB_LINK_TEXT"),
							 LinkUrl = _productConfiguration.DocumentationUrl + "/" + DocumentationConstants.DATABASE_INFO_ALIAS
						 });

			TestDatabase(connectionStringEntity,
						 qsmqDbName,
						 message => { messages.Add(message); },
						 string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_QSMQ_DB_NEEDED"), _productConfiguration.ProductName, qsmqDbName),
						 new ValidationMessageLinkEntity
						 {
							 PreLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_FOR_MORE_INFORMATION_TEXT"),
							 LinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_DB_LINK_TEXT"),
							 LinkUrl = _productConfiguration.DocumentationUrl + "/" + DocumentationConstants.DATABASE_INFO_ALIAS
						 });

			TestDatabase(connectionStringEntity,
						 licensesDbName,
						 message => { messages.Add(message); },
						 string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_WARNING_LICENSES_DB_NEEDED"), _productConfiguration.ProductName, licensesDbName),
						 new ValidationMessageLinkEntity
						 {
							 PreLinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_FOR_MORE_INFORMATION_TEXT"),
							 LinkText = _flowTools.ResourceHandler.GetStringResource("PREREQUISITE_DB_LINK_TEXT"),
							 LinkUrl = _productConfiguration.DocumentationUrl + "/" + DocumentationConstants.DATABASE_INFO_ALIAS
						 });

			return messages;
		}

		/// <summary>
		/// Checks that the PowerShell executable exists, then that its major version is at least 4;
		/// at most one ERROR is returned, and both carry LoopKiller.
		/// </summary>
		public List<ValidationMessageEntity> ValidatePowershellIsInstalled()
		{
			if (!_flowTools.FileSystemManager.FileExists(FileConstants.POWERSHELL_FILE_PATH))
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       MessageType = MessageTypeEnum.ERROR,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_ERROR_POWERSHELL_NOT_INSTALLED"), _productConfiguration.ProductName),
						       LoopKiller = true
					       }
				       };
			}

			// The version probe runs only after the file was found, so a missing file never
			// launches a process.
			if (!CheckValidPowershellVersion())
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       MessageType = MessageTypeEnum.ERROR,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_ERROR_POWERSHELL_OLD_VERSION"), _productConfiguration.ProductName),
						       LoopKiller = true
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		public List<ValidationMessageEntity> ValidateLocalSystemUser()
		{
			// Matches either "LocalSystem" or "System", ignoring case; GetExecutingUser is called
			// once for each comparison.
			if ("LocalSystem".Equals(_flowTools.SystemDependencyManager.GetExecutingUser(), StringComparison.InvariantCultureIgnoreCase) ||
				"System".Equals(_flowTools.SystemDependencyManager.GetExecutingUser(), StringComparison.InvariantCultureIgnoreCase))
			{
				return new List<ValidationMessageEntity>
				       {
					       new ValidationMessageEntity
					       {
						       MessageType = MessageTypeEnum.ERROR,
						       Message = string.Format(_flowTools.ResourceHandler.GetStringResource("PREREQUISITE_ERROR_EXECUTING_USER_LOCAL_SYSTEM"), _productConfiguration.ProductName)
					       }
				       };
			}

			return new List<ValidationMessageEntity>();
		}

		/// <summary>
		/// Returns false on a non-zero exit code and on any exception, so an unreadable result
		/// counts as too old.
		/// </summary>
		private bool CheckValidPowershellVersion()
		{
			try
			{
				const int MIN_MAJOR_VERSION = 4;
				const int SUCCESS_EXIT_CODE = 0;

				var commandPath = "cmd.exe";
				// Runs PowerShell through cmd /c so that $PSVersionTable.PSVersion.Major is
				// printed to standard output as a single number.
				var commandArgs = "/c \"" + FileConstants.POWERSHELL_FILE_PATH + " -command $PSVersionTable.PSVersion.Major\"";
				var programRunResult = _flowTools.ProgramRunner.RunCommandsUsingProgram(commandPath, commandArgs, new List<string>(), null);
				if (programRunResult.ExitCode != SUCCESS_EXIT_CODE)
				{
					return false;
				}

				// Only the first output line is parsed. Example: "5" gives 5 >= 4, true; "3" gives
				// false; no output yields a null string, which Convert.ToInt32 turns into 0,
				// giving false; non-numeric text throws and is caught.
				return Convert.ToInt32(programRunResult.StdOutput.FirstOrDefault()) >= MIN_MAJOR_VERSION;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Any result other than SUCCESSFUL_CONNECTION, including refused logins and missing
		/// databases, is passed to onUnsuccessful as an ERROR.
		/// </summary>
		private void TestDatabase(ConnectionStringEntity connectionStringEntity, string dbName, Action<ValidationMessageEntity> onUnsuccessful, string message, ValidationMessageLinkEntity linkEntity = null)
		{
			var connectionTestResult = _flowTools.ConnectionTester.TestReachability(connectionStringEntity.DbHost, connectionStringEntity.DbPort,
			                                                                        connectionStringEntity.DbUserName, connectionStringEntity.DbUserPassword.CreateSecureString(), dbName);
			if (connectionTestResult.ConnectionTestResult != ConnectionTestResultEnum.SUCCESSFUL_CONNECTION)
			{
				onUnsuccessful(new ValidationMessageEntity
				               {
					               MessageType = MessageTypeEnum.ERROR,
					               Message = message,
					               LinkEntity = linkEntity
				               });
			}
		}

		/// <summary>
		/// A port counts as in use when any active listener on any address has that port; a port
		/// listed twice in the input yields two entries.
		/// </summary>
		private List<int> PortsInUse(List<int> ports)
		{
			IEnumerable<IPEndPoint> ipEndPoints = _flowTools.SystemDependencyManager.GetActiveListeners();

			return ports.Where(port => ipEndPoints.Any(endPoint => endPoint.Port == port)).ToList();
		}

		/// <summary>
		/// The factor of 3 applies to the size of the deprecated data folder.
		/// </summary>
		private long GetRequiredSpaceForDbDump()
		{
			var deprecatedPostgreSqlDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR;
			const int TEMP_DIR_MULTIPLIER = 3;
			return _flowTools.FileSystemManager.GetFolderSize(deprecatedPostgreSqlDataDir) * TEMP_DIR_MULTIPLIER;
		}

		/// <summary>
		/// Checks pg_hba.conf in the current data folder for the "md5" method; a missing file means
		/// there is nothing to check and no message.
		/// </summary>
		public List<ValidationMessageEntity> ValidatePostgreDbDatabaseEncryptionMethodConfiguration()
		{
			const string DESIRED_ENCRYPTION_METHOD = "md5";
			var validationMessages = new List<ValidationMessageEntity>();
			var pgHbaConfFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR + "\\" + FileConstants.PG_HBA_CONF_FILE_NAME;
			// This existence check calls File.Exists directly rather than the FileSystemManager
			// service used elsewhere.
			if (!File.Exists(pgHbaConfFilePath))
			{
				return validationMessages;
			}
			// DatabaseConfigHelper decides whether the file uses the desired method; false adds
			// one ERROR.
			if (!_flowTools.DatabaseConfigHelper.DatabaseEncryptionMethod(pgHbaConfFilePath, DESIRED_ENCRYPTION_METHOD))
			{
				validationMessages.Add(new ValidationMessageEntity
				                       {
					                       MessageType = MessageTypeEnum.ERROR,
					                       Message = string.Format(SenseStrings.PREREQUISITE_ERROR_DATABASE_ENCRYPTION_SETTING, pgHbaConfFilePath, DESIRED_ENCRYPTION_METHOD)
				                       });
			}

			return validationMessages;
		}
	}
}
