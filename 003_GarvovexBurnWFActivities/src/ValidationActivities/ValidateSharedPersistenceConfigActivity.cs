/*
 * Checks a shared persistence configuration and stops at the first problem by logging it and
 * throwing. Execute first stores the extensions in fields. It then runs the mode checks, the
 * listener, user name and password checks, the path checks that depend on cluster role and service
 * account, connection tests against four databases, and the logging checks. Every helper reports
 * failure through LogErrorAndThrow, so the order of calls decides which error is reported.
 */
using System;
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
	public class ValidateSharedPersistenceConfigActivity : CodeActivity
	{
		/// <summary>
		/// These fields are filled at the start of each Execute and read by the private helpers, so
		/// the helpers work only during an execution.
		/// </summary>
		private IValidationManager _validationManager;
		private IDbConnectionTester _dbConnectionTester;
		private IResourceHandler _resourceHandler;
		private IBurnLogger _logger;

		public InArgument<SharedPersistenceConfiguration> SharedPersistenceConfig { get; set; }

		public InArgument<bool> LocalSystemServiceUser { get; set; }

		public InArgument<bool> SkipValidation { get; set; }

		#region Overrides of CodeActivity

		protected override void Execute(CodeActivityContext context)
		{
			var config = SharedPersistenceConfig.Get(context);
			var localSystemServiceUser = LocalSystemServiceUser.Get(context);
			var skipValidation = SkipValidation.Get(context);

			_validationManager = context.GetExtension<IValidationManager>();
			_resourceHandler = context.GetExtension<IResourceHandler>();
			_logger = context.GetExtension<IBurnLogger>();
			_dbConnectionTester = context.GetExtension<IDbConnectionTester>();

			// A null configuration throws here, before any helper dereferences it.
			if (config == null)
			{
				const string errorMessage = "Config is empty";
				LogErrorAndThrow(errorMessage);
			}

			// Mode checks come first, so the later branches can rely on exactly one of create or
			// join being set.
			ValidateCreateJoinCluster(config);
			ValidateInstallLocalDb(config);
			ValidateConfigureDbListener(config);

			if (string.IsNullOrEmpty(config.DbUserName))
			{
				var errorMessage = string.Format("{0} can not be empty", "DbUserName");
				LogErrorAndThrow(errorMessage);
			}

			ValidateDbPassword(config.DbUserPasswordSecure, "DBUserPassword");

			// If a central node, check shared folders
			if (config.CreateCluster && !localSystemServiceUser)
			{
				// A cluster created under a named service account needs the four folders to be
				// valid network paths.
				ValidateNetworkPaths(config);
			}
			else if (config.CreateCluster)
			{
				// Under the LocalSystem account the same folders are checked as local paths. A
				// node joining a cluster skips both checks.
				ValidateLocalPaths(config);
			}

			// Connection tests run only for an external database when validation is not skipped.
			// For example, InstallLocalDb false and SkipValidation false tests QSR, SenseServices,
			// QSMQ and Licenses in that order, and the first failure throws with its database
			// name.
			if (!(config.InstallLocalDb || skipValidation))
			{
				var errorMessage = ValidateDatabaseConnection(config.DbHost, config.DbPort, config.DbUserName, config.DbUserPasswordSecure, "QSR");
				if (!string.IsNullOrEmpty(errorMessage))
				{
					errorMessage = "Error when connecting to the QSR database: " + errorMessage;
					LogErrorAndThrow(errorMessage);
				}

				errorMessage = ValidateDatabaseConnection(config.DbHost, config.DbPort, config.DbUserName, config.DbUserPasswordSecure, "SenseServices");
				if (!string.IsNullOrEmpty(errorMessage))
				{
					errorMessage = "Error when connecting to the SenseServices database: " + errorMessage;
					LogErrorAndThrow(errorMessage);
				}
				
				errorMessage = ValidateDatabaseConnection(config.DbHost, config.DbPort, config.DbUserName, config.DbUserPasswordSecure, "QSMQ");
				if (!string.IsNullOrEmpty(errorMessage))
				{
					errorMessage = "Error when connecting to the QSMQ database: " + errorMessage;
					LogErrorAndThrow(errorMessage);
				}

				errorMessage = ValidateDatabaseConnection(config.DbHost, config.DbPort, config.DbUserName, config.DbUserPasswordSecure, "Licenses");
				if (!string.IsNullOrEmpty(errorMessage))
				{
					errorMessage = "Error when connecting to the Licenses database: " + errorMessage;
					LogErrorAndThrow(errorMessage);
				}
			}

			// Logging checks ignore SkipValidation, so their connection tests run whenever no
			// local logging database is being set up.
			if (config.ConfigureLogging)
			{
				ValidateLogging(config);
			}
		}

		/// <summary>
		/// Converts the port to text for the tester. Returns the tester's error message for any
		/// result other than a successful connection, and an empty string otherwise.
		/// </summary>
		private string ValidateDatabaseConnection(string dbHost, int dbPort, string dbUserName, SecureString dbUserPassword, string databaseName)
		{
			var connectionTestResult = _dbConnectionTester.TestReachability(dbHost, dbPort.ToString(), dbUserName, dbUserPassword, databaseName);

			if (connectionTestResult.ConnectionTestResult != ConnectionTestResultEnum.SUCCESSFUL_CONNECTION)
			{
				return connectionTestResult.ConnectionTestErrorMessage;
			}

			return string.Empty;
		}

		/// <summary>
		/// Each folder is validated in turn, and the first non-empty message throws with its
		/// property name.
		/// </summary>
		private void ValidateLocalPaths(SharedPersistenceConfiguration config)
		{
			ValidateLocalPath("RootDir", config.RootDir);
			ValidateLocalPath("StaticContentRootDir", config.StaticContentRootDir);
			ValidateLocalPath("ArchivedLogsDir", config.ArchivedLogsDir);
			ValidateLocalPath("AppsDir", config.AppsDir);
		}

		private void ValidateNetworkPaths(SharedPersistenceConfiguration config)
		{
			ValidateNetworkPath("RootDir", config.RootDir);
			ValidateNetworkPath("StaticContentRootDir", config.StaticContentRootDir);
			ValidateNetworkPath("ArchivedLogsDir", config.ArchivedLogsDir);
			ValidateNetworkPath("AppsDir", config.AppsDir);
		}

		/// <summary>
		/// Joining a cluster while InstallLocalDb is set throws; creating a cluster may still
		/// install a local database.
		/// </summary>
		private void ValidateInstallLocalDb(SharedPersistenceConfiguration config)
		{
			if (config.JoinCluster && config.InstallLocalDb)
			{
				var errorMessage = "Invalid configuration, a local database can not be installed when joining a cluster";
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateCreateJoinCluster(SharedPersistenceConfiguration config)
		{
			// Equal flags throw, so both true and both false are rejected.
			if (config.CreateCluster == config.JoinCluster)
			{
				var errorMessage = "Invalid configuration, a cluster can not be created and joined at the same time";
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateConfigureDbListener(SharedPersistenceConfiguration config)
		{
			// Listener settings are allowed only when a local database is installed. When the
			// listener is off, the remaining checks are skipped.
			if (!config.InstallLocalDb && config.ConfigureDbListener)
			{
				var errorMessage = "Invalid configuration, the database service listener can not be configured unless a local database is installed";
				LogErrorAndThrow(errorMessage);
			}

			if (!config.ConfigureDbListener)
			{
				return; // no need to keep validating
			}

			// Each listener value is validated only when it is non-empty, so an empty
			// ListenAddresses, IpRange or MaxConnections passes. A failure message reads, for
			// example, "IpRange - <message>".
			var errorResult = string.IsNullOrEmpty(config.ListenAddresses) ? string.Empty : _validationManager.ValidateListenAddresses(config.ListenAddresses);
			if (!string.IsNullOrEmpty(errorResult))
			{
				var errorMessage = "ListenAddresses - " + errorResult;
				LogErrorAndThrow(errorMessage);
			}

			errorResult = string.IsNullOrEmpty(config.IpRange) ? string.Empty : _validationManager.ValidateIpRange(config.IpRange);
			if (!string.IsNullOrEmpty(errorResult))
			{
				var errorMessage = "IpRange - " + errorResult;
				LogErrorAndThrow(errorMessage);
			}

			errorResult = string.IsNullOrEmpty(config.MaxConnections) ? string.Empty : _validationManager.ValidateMaxConnections(config.MaxConnections);
			if (!string.IsNullOrEmpty(errorResult))
			{
				var errorMessage = "MaxConnections - " + errorResult;
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateDbPassword(SecureString password, string propertyName)
		{
			// The password is checked against the ForbiddenCharacterConstants set, and any
			// non-empty result throws with the property name as a prefix.
			var validationResult = _validationManager.ValidateDatabasePasswordIllegalCharacters(ForbiddenCharacterConstants.CharactersToExclude, password);

			if (!string.IsNullOrEmpty(validationResult))
			{
				var errorMessage = string.Format("{0} - {1}", propertyName, validationResult);
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateNetworkPath(string propertyName, string path)
		{
			var validationResult = _validationManager.ValidateNetworkPath(path);

			if (!string.IsNullOrEmpty(validationResult))
			{
				var errorMessage = string.Format("{0} - {1}", propertyName, validationResult);
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateLocalPath(string propertyName, string path)
		{
			var validationResult =  _validationManager.ValidatePath(path);

			if (!string.IsNullOrEmpty(validationResult))
			{
				var errorMessage = string.Format("{0} - {1}", propertyName, validationResult);
				LogErrorAndThrow(errorMessage);
			}
		}

		private void ValidateLogging(SharedPersistenceConfiguration config)
		{
			// A local logging database can only be set up when the local repository database is
			// also installed.
			if (config.SetupLocalLoggingDb && !config.InstallLocalDb)
			{
				LogErrorAndThrow("A local repository database must be installed to setup a local logging database");
			}

			ValidateDbPassword(config.QLogsWriterPasswordSecure, "QLogsWriterPassword");
			ValidateDbPassword(config.QLogsReaderPasswordSecure, "QLogsReaderPassword");

			// With a local logging database, no connection is tested, but both passwords above are
			// still checked.
			if (config.SetupLocalLoggingDb)
			{
				return;
			}

			// When not installing local logging DB we should validate that we can connect to the external database using the supplied credentials
			// When installing a local logging db we assume that we can connect to it with the supplied credentials

			if (string.IsNullOrEmpty(config.QLogsHostname))
			{
				// An external logging database needs a host name before its connections can be
				// tested.
				const string errorMessage = "QLogsHostname can not be empty.";
				LogErrorAndThrow(errorMessage);
			}

			// The writer and reader accounts have fixed names and are tested against the QLogs
			// database at QLogsHostname and QLogsPort, writer first.
			var errorMessageFromWriterValidation = ValidateDatabaseConnection(config.QLogsHostname, config.QLogsPort, "qlogs_writer", config.QLogsWriterPasswordSecure, "QLogs");
			if (!string.IsNullOrEmpty(errorMessageFromWriterValidation))
			{
				errorMessageFromWriterValidation = "Error when connecting to logging database using 'qlogs_writer': " + errorMessageFromWriterValidation;
				LogErrorAndThrow(errorMessageFromWriterValidation);
			}

			var errorMessageFromReaderValidation  = ValidateDatabaseConnection(config.QLogsHostname, config.QLogsPort, "qlogs_reader", config.QLogsReaderPasswordSecure, "QLogs");
			if (!string.IsNullOrEmpty(errorMessageFromReaderValidation))
			{
				errorMessageFromReaderValidation = "Error when connecting to logging database using 'qlogs_reader': " + errorMessageFromReaderValidation;
				LogErrorAndThrow(errorMessageFromReaderValidation);
			}
		}


		/// <summary>
		/// Adds a prefix, logs the message and throws a plain Exception that leaves Execute and
		/// faults the activity unless the workflow catches it. For example, "DbUserName can not be
		/// empty" becomes "Error in Shared Persistence configuration: DbUserName can not be empty".
		/// </summary>
		private void LogErrorAndThrow(string validationMessage)
		{
			var errorMessage = string.Format("Error in Shared Persistence configuration: {0}", validationMessage);
			_logger.AppendToLog(errorMessage);
			throw new Exception(errorMessage);
		}

		#endregion
	}
}
