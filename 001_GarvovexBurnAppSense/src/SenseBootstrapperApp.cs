/*
 * Extends the Burn bootstrapper application with Sense server behaviour: startup, detection,
 * prerequisite validation, the install and maintenance windows, silent workflows and install data
 * collection. OnStartup first fills the shared FlowTools helpers, then runs base startup, sets the
 * product configuration and registers machine data with the data collector. Detection callbacks
 * record the PostgreSQL binaries folder, the existing service user, the central node flag and any
 * pending upgrade block. Install, uninstall and repair each build a fresh
 * SensePrerequisiteValidator, store the validation messages for the windows, and end a
 * display-less run early when an ErrorWithStop message appears. After apply, collected data is
 * sent for runs without UI.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.CommandLine;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Config.Bundle;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.DataCollection;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Helpers;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Mappers;
using Garvovex.Burn.Common.Sense;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using Garvovex.Burn.Common.Sense.DataCollection;
using Garvovex.Burn.Common.Sense.DataCollection.AWS;
using Garvovex.Burn.Common.Sense.Helpers;
using Garvovex.Burn.Common.Sense.Interfaces;
using Garvovex.Burn.Common.Services;
using Garvovex.Burn.Localization;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.UI;
using Garvovex.Burn.UI.Common;
using Garvovex.Burn.UI.Common.Logic;
using Garvovex.Burn.UI.Common.ViewModels;
using Garvovex.Burn.UI.Sense;
using Garvovex.Burn.UI.Workflow;
using Garvovex.Burn.WF.Common;
using Garvovex.Burn.WF.Common.Workflows;

namespace Garvovex.Burn.App.Sense
{
	/// <summary>
	/// Every UI window, validator and helper built here receives the same FlowTools instance, so
	/// helpers set on it in OnStartup are visible to all of them.
	/// </summary>
	public sealed class SenseBootstrapperApp : BootstrapperApp
	{
		/// <summary>
		/// Backing field for MsiManager, created on first read unless a value was assigned first.
		/// </summary>
		private IMsiManager _msiManager;
		/// <summary>
		/// Cached by GetSenseVersionBlocker once the upgrade conditions are available, so later
		/// reads do not wait again.
		/// </summary>
		private ISenseVersionBlocker _senseVersionBlocker;
		/// <summary>
		/// Filled in OnStartup and passed to the install UI configuration; each local address gets
		/// a host-length prefix, "/128" when it contains a colon and "/32" when it does not.
		/// </summary>
		private List<string> _localAddresses;
		/// <summary>
		/// Set in DetectedBundle from the repository service's registry command line; read by the
		/// certificate validator, the database existence check and the synchronous persistence
		/// upgrade block.
		/// </summary>
		private bool _isCentralNode;
		/// <summary>
		/// When true, both windows force CollectData on, OnStartup adds internal machine data and
		/// OnApplyComplete sends the data even without the CollectData switch; as a bool field it
		/// starts false.
		/// </summary>
		private bool _internalBuild;
		/// <summary>
		/// Set by GetServiceUserName when an existing service logon user is found; it overrides
		/// UserWithDomain in the parsed command line and feeds the user validation and the user
		/// comparison task.
		/// </summary>
		public string RepositoryServiceUser;
		private IResourceHandler _resourceHandler;
		/// <summary>
		/// The three activity fields back the lazy activity properties below, so each workflow
		/// object is built once and reused.
		/// </summary>
		private Activity _installActivity;
		private Activity _maintenanceActivity;
		private RunSetupConfiguration _silentConfiguration;
		private Activity _setupActivity;
		/// <summary>
		/// Assembly catalogs handed to MefHelper by both windows; only the parameterless
		/// constructor assigns this list.
		/// </summary>
		private readonly List<AssemblyCatalog> _assembliesToRegister;

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SenseBootstrapperApp() : base(null, null, null)
		{
			// Default FlowTools bound to this app with an empty list.
			FlowTools = new FlowTools(this, new List<string>());
			RimNodeTypeManager = new RimNodeTypeManager();
			// The assembly holding SenseNavigationMapper is registered so the windows can compose
			// its exported parts.
			_assembliesToRegister = new List<AssemblyCatalog> { new AssemblyCatalog(typeof(SenseNavigationMapper).Assembly) };
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public SenseBootstrapperApp(IBurnLogger logger, IEngine engine = null, ICommand command = null, IRimNodeTypeManager rimNodeTypeManager = null, FlowTools flowTools = null) : base(logger, engine, command)
		{
			// Injected collaborators replace the defaults; FlowTools falls back to a new instance,
			// but RimNodeTypeManager is taken as given, even when it is null.
			FlowTools = flowTools ?? new FlowTools(this, new List<string>());
			RimNodeTypeManager = rimNodeTypeManager;
		}

		[SuppressMessage("Microsoft.Security", "CA2116:AptcaMethodsShouldOnlyCallAptcaMethods")]
		protected override void InitProductConfiguration()
		{
			base.InitProductConfiguration();
			// Assigned after the base call, so Sense is the product value in force once
			// initialisation ends.
			ProductConfiguration.Product = ProductEnum.Sense;
		}

		/// <summary>
		/// Lets the base command line handling accept the older parameter forms.
		/// </summary>
		protected override bool AllowDepricatedCommandLine => true;

		public SensePrerequisiteValidator SensePrerequisiteValidator { get; set; }

		protected override Dictionary<CommandEntity, Func<bool>> CommandLineParametersRequiredAtRuntime { get; set; }

		protected override RunSetupConfiguration SilentSetupConfiguration
		{
			get { return _silentConfiguration; }
			set { _silentConfiguration = value; }
		}

		/// <summary>
		/// Pairs a custom action name fragment and package with the resource string used for its
		/// detailed MSI error; CA_UninstallPatch appears for two packages, so a match depends on
		/// the package as well as the fragment.
		/// </summary>
		protected override List<ActionTextEntity> DetailedMsiMessageCustomErrorFilter
		{
			get
			{
				// A new list is built on every read, so callers may change the result without
				// affecting later reads.
				return new List<ActionTextEntity>
				{
					new ActionTextEntity
					{
						ActionTextFragment = "CA_ValidateSuperUserPassword",
						PackageName = "PostgreSQL",
						ResourceName = "DATABASE_VIEW_VALIDATION_FAILURE"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_InitializeDatabase",
						PackageName = "PostgreSQL",
						ResourceName = "SHARED_PERSISTENCE_LOCAL_DB_USER_VALIDATION_FAILURE"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_ConnectToSharedPersistenceDb",
						PackageName = "Repository",
						ResourceName = "SHARED_PERSISTENCE_DB_CONNECTION_FAILURE"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_ValidateLimitedUserPassword",
						PackageName = "PostgreSQL",
						ResourceName = "VALIDATE_LIMITED_USER_PASSWORD_CA_FAILURE"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_ValidateSharedFolders",
						PackageName = "PostgreSQL",
						ResourceName = "SHARED_PERSISTENCE_SHARED_FILE_ERROR"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_SetupLocalLoggingDb",
						PackageName = "Logging",
						ResourceName = "LOGGING_SETUP_FAILED"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_SetupExistingLoggingDb",
						PackageName = "Logging",
						ResourceName = "LOGGING_SETUP_FAILED"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_UninstallPatch",
						PackageName = "Printing",
						ResourceName = "COULD_NOT_UNINSTALL_PATCH"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_UninstallPatch",
						PackageName = "PostgreSQL",
						ResourceName = "COULD_NOT_UNINSTALL_PATCH"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_DumpDatabase",
						PackageName = "PostgreSQL",
						ResourceName = "COULD_NOT_UPGRADE_DATABASE"
					},
					new ActionTextEntity
					{
						ActionTextFragment = "CA_RestoreDatabaseFromDumpFile",
						PackageName = "PostgreSQL",
						ResourceName = "COULD_NOT_UPGRADE_DATABASE"
					}
				};
			}
		}

		public IMsiManager MsiManager
		{
			// Lazily built with the current Logger; assign a replacement before the first read or
			// the default one is kept.
			get { return _msiManager ?? (_msiManager = new MsiManager(Logger)); }
			set { _msiManager = value; }
		}

		/// <summary>
		/// Custom actions whose detailed MSI messages pass through the filter; both dump and
		/// restore also appear in the custom error list above.
		/// </summary>
		protected override List<string> DetailedMsiMessageFilter => new List<string>
			{
				"CA_DumpDatabase",
				"CA_RestoreDatabaseFromDumpFile"
			};

		/// <summary>
		/// Each activity is built on first read and reused for later windows and silent runs.
		/// </summary>
		protected override Activity InstallActivity => _installActivity ?? (_installActivity = new InstallUIWF());

		protected override Activity MaintenanceActivity => _maintenanceActivity ?? (_maintenanceActivity = new MaintenanceUIWF());

		protected override Activity SilentSetupActivity => _setupActivity ?? (_setupActivity = new SilentSenseRootWF());

		/// <summary>
		/// The as cast yields null for any other configuration type, and the windows, validators
		/// and OnApplyComplete dereference it directly, so CreateCommandLineConfiguration must
		/// return a ServerCommandLineArguments.
		/// </summary>
		private ServerCommandLineArguments ServerConfiguration => CommandLineConfiguration as ServerCommandLineArguments;

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public override ImageSource ProductImage => new BitmapImage(new Uri("/Garvovex.Burn.UI.Sense;component/Install_Images/Garvovex-Logo-32.png", UriKind.Relative));

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[SuppressMessage("Microsoft.Security", "CA2141:TransparentMethodsMustNotSatisfyLinkDemandsFxCopRule")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected override IWindow InstallWindow
		{
			get
			{
				// The prerequisite page receives whatever ValidationMessages holds at this moment,
				// which InstallAction fills before base.InstallAction runs.
				var installUIConfiguration = new InstallUIConfiguration(ResourceHandler, ServerConfiguration.SkipValidation, "", ProductConfiguration, ServerConfiguration.DatabaseDumpFilePath, _localAddresses)
				{
					PrerequisiteConfiguration =
					{
						ValidationMessageEntities = ValidationMessages
					}
				};

				// An empty installed version means a fresh install, so the license paths go to the
				// custom install pages; otherwise the upgrade pages get them along with root
				// certificate validation results.
				if (string.IsNullOrEmpty(ProductConfiguration.InstalledVersion))
				{
					installUIConfiguration.SharedPersistenceUiConfiguration.SharedPersistenceInstallUiConfiguration.SenseServerCustomInstallUiConfiguration.LicenseAgreementUiConfiguration.LicenseAgreementPath = BundleTempDirectory + FileConstants.LICENSE_AGREEMENT_FILENAME;
					installUIConfiguration.SharedPersistenceUiConfiguration.SharedPersistenceInstallUiConfiguration.SenseServerCustomInstallUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration.LicenseAgreementPath = BundleTempDirectory + FileConstants.EXTENSION_BUNDLE_LICENSE_AGREEMENT_FILENAME;
				}
				else
				{
					// The certificate check is run on every read of this property, and its result
					// goes only to the upgrade pages.
					var certificateValidator = new CertificateValidator(FlowTools, _isCentralNode);
					installUIConfiguration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.InvalidCertificateUiConfiguration.ValidationMessageEntities = certificateValidator.ValidateGarvovexSenseRootCertificates();
					installUIConfiguration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.ServerSetupQuickUpgradeUiConfiguration.LicenseAgreementUiConfiguration.LicenseAgreementPath = BundleTempDirectory + FileConstants.LICENSE_AGREEMENT_FILENAME;
					installUIConfiguration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.ServerSetupQuickUpgradeUiConfiguration.ExtensionBundleLicenseAgreementUiConfiguration.LicenseAgreementPath = BundleTempDirectory + FileConstants.EXTENSION_BUNDLE_LICENSE_AGREEMENT_FILENAME;
				}

				// Internal builds always collects data
				if (_internalBuild)
				{
					Logger.AppendToLog("Internal build, CollectData = true.");
					installUIConfiguration.ProgressUiConfiguration.SenseInstallSummaryUiConfiguration.CollectData = true;
					installUIConfiguration.ProgressUiConfiguration.GeneralErrorUiConfiguration.InstallFailureUiConfiguration.CollectData = true;
				}

				// A new window is built on each read and kept in CurrentWindow, replacing any
				// earlier one.
				CurrentWindow = new MainWindow(installUIConfiguration, InstallActivity, _messageHelper, new SenseNavigationMapper(), new MefHelper(_assembliesToRegister), new MainWindowViewModel(FlowTools, _messageHelper), string.Empty, FlowTools);

				return CurrentWindow;
			}
		}

		[SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[SuppressMessage("Microsoft.Security", "CA2141:TransparentMethodsMustNotSatisfyLinkDemandsFxCopRule")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected override IWindow MaintenanceWindow
		{
			get
			{
				// Maintenance runs use the same ValidationMessages list, filled by the uninstall
				// or repair action.
				var maintenanceUIConfiguration = new MaintenanceUIConfiguration(ResourceHandler, ProductConfiguration, ServerConfiguration.SkipValidation)
				{
					PrerequisiteConfiguration =
					{
						ValidationMessageEntities = ValidationMessages
					}
				};

				// Internal builds always collects data
				if (_internalBuild)
				{
					Logger.AppendToLog("Internal build, CollectData = true.");
					maintenanceUIConfiguration.GeneralErrorUiConfiguration.InstallFailureUiConfiguration.CollectData = true;
					maintenanceUIConfiguration.ProgressUiConfiguration.SenseInstallSummaryUiConfiguration.CollectData = true;
				}

				CurrentWindow = new MainWindow(maintenanceUIConfiguration, MaintenanceActivity, _messageHelper, new SenseNavigationMapper(), new MefHelper(_assembliesToRegister), new MainWindowViewModel(FlowTools, _messageHelper), string.Empty, FlowTools);

				return CurrentWindow;
			}
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected override IList<ICommandValidator> GetCommandValidators()
		{
			// The base validators run first; the Sense rule about existing versions and named
			// users is appended at the end.
			IList<ICommandValidator> validators = base.GetCommandValidators();
			validators.Add(new CommandValidators.RequiredWhenExistingVersionAndNamedUserValidator());

			return validators;
		}

		protected override IMessageWindow MessageWindow => new MessageWindow();

		protected override string UniqueAppGuid => "D188A6E3-B88B-47A7-9E3B-465E3775BDAE";

		public override ProductEnum Product => ProductEnum.Sense;

		/// <summary>
		/// Built once, with strings looked up under BaseResource in the assembly that holds
		/// CommonStrings.
		/// </summary>
		public override IResourceHandler ResourceHandler => _resourceHandler ?? (_resourceHandler = new SenseResourceHandler(this, new ResourceManager(BaseResource, typeof(CommonStrings).Assembly)));

		public override Type BundleConfigurationType => typeof (ServerCommandLineArguments);

		public override string BundleTempDirectory
		{
			get
			{
				// Folder of the assembly that holds this class; bundle XML, license files and the
				// app data file are all resolved under it.
				return Path.GetDirectoryName(Assembly.GetAssembly(typeof (SenseBootstrapperApp)).Location);
			}
		}

		protected override string InstallLocationKeyName => "GarvovexViewServerInstallLocation";

		protected override string Uninstall32BitBaseKey => "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";

		/// <summary>
		/// Silent installs need no Sense-specific preparation; the silent workflow receives its
		/// configuration in SilentAction.
		/// </summary>
		protected override void PrepareSilentInstallation()
		{
		}

		/// <summary>
		/// Parses the commands into ServerCommandLineArguments; a known existing service user then
		/// overrides UserWithDomain so upgrades keep the current account.
		/// </summary>
		protected override BaseCommandLineArguments CreateCommandLineConfiguration(List<CommandEntity> commands)
		{
			// Read command line configuration
			var cmdLineConfig = CommandHelper.CreateConfiguration<ServerCommandLineArguments>(commands);
			if (string.IsNullOrEmpty(RepositoryServiceUser))
			{
				return cmdLineConfig;
			}

			// CreateConfiguration may return null, and then null is passed on unchanged.
			if (cmdLineConfig != null)
			{
				cmdLineConfig.UserWithDomain = RepositoryServiceUser;
			}
			return cmdLineConfig;
		}

		protected override string BundleUri
		{
			get
			{
				// Patches and full bundles read different bundle XML files from the same folder.
				if (!ProductConfiguration.IsPatch)
				{
					// Bundle
					return BundleTempDirectory + @"\Sense.Bundle.xml";
				}
				// Service Release
				return BundleTempDirectory + @"\Sense.Patch.Bundle.xml";
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void InstallAction()
		{
			// The validator must exist before ValidateInstall runs, and EvaluatePrerequisites
			// reuses the instance stored here.
			SensePrerequisiteValidator = new SensePrerequisiteValidator(FlowTools, ServerConfiguration, ProductConfiguration);

			ValidationMessages = ValidateInstall();
			// Only runs without display stop here; with a UI the messages reach the prerequisite
			// page through ValidationMessages.
			if (ProductConfiguration.Display == Display.None)
			{
				if (ValidationMessages.Any(x => x.MessageType == MessageTypeEnum.ErrorWithStop))
				{
					// Quits with an exit code taken from the messages, so base.InstallAction is
					// not reached.
					HandleValidationError(ValidationMessages);
					return;
				}
			}

			base.InstallAction();
		}

		protected override void ModifyAction()
		{
			// The validator is stored for later use as in the other actions, but nothing is saved
			// to ValidationMessages and no result here can stop base.ModifyAction.
			var validator = new SensePrerequisiteValidator(FlowTools, ServerConfiguration, ProductConfiguration);
			SensePrerequisiteValidator = validator;

			validator.ValidateUser(HasUi, RepositoryServiceUser);

			validator.ValidatePostgreDbPassword(ExistingPostgreSqlBinDir, HasUi, SkipValidation);

			base.ModifyAction();
		}

		protected override void UninstallAction()
		{
			// Same pattern as InstallAction: build the validator, store messages, stop a
			// display-less run on ErrorWithStop.
			SensePrerequisiteValidator = new SensePrerequisiteValidator(FlowTools, ServerConfiguration, ProductConfiguration);

			ValidationMessages = ValidateUninstall();
			if (ProductConfiguration.Display == Display.None)
			{
				if (ValidationMessages.Any(x => x.MessageType == MessageTypeEnum.ErrorWithStop))
				{
					HandleValidationError(ValidationMessages);
					return;
				}
			}

			base.UninstallAction();
		}

		protected override void RepairAction()
		{
			// Repair follows the same validate, store and stop sequence, with only the repair
			// checks.
			SensePrerequisiteValidator = new SensePrerequisiteValidator(FlowTools, ServerConfiguration, ProductConfiguration);

			ValidationMessages = ValidateRepair();
			if (ProductConfiguration.Display == Display.None)
			{
				if (ValidationMessages.Any(x => x.MessageType == MessageTypeEnum.ErrorWithStop))
				{
					HandleValidationError(ValidationMessages);
					return;
				}
			}

			base.RepairAction();
		}

		public override List<ValidationMessageEntity> EvaluatePrerequisites()
		{
			// Called with the validator already set by one of the actions; for any launch action
			// other than install, uninstall or repair, the result is an empty list.
			switch (ProductConfiguration.PendingLaunchAction)
			{
				case LaunchAction.Install:
					return ValidateInstall();
				case LaunchAction.Uninstall:
					return ValidateUninstall();
				case LaunchAction.Repair:
					return ValidateRepair();
			}
			return new List<ValidationMessageEntity>();
		}

		/// <summary>
		/// Collects the MSI, service state and risky process messages, logs them all, and returns
		/// them only when the MSI check found nothing; otherwise only the MSI messages are
		/// returned.
		/// </summary>
		private List<ValidationMessageEntity> ValidateUninstall()
		{
			// If CanExecute is false, just return
			var msiPrerequisiteValidationMessages = SensePrerequisiteValidator.ValidateMsiExecute();

			// The service state check receives the command line Resume value.
			var serviceStateValidationMessage = SensePrerequisiteValidator.DoServiceStateValidation(CommandProxy.Resume);

			var riskyProcessesFound = SensePrerequisiteValidator.DetectRiskyProcesses();
			var riskyProcessMessages = SensePrerequisiteValidator.CreateRiskyProcessMessages(riskyProcessesFound);
			// Union removes entries equal under ValidationMessageEntity's equality, keeping the
			// first one met in this order.
			var allMessages = serviceStateValidationMessage.Union(msiPrerequisiteValidationMessages).Union(riskyProcessMessages).ToList();

			// log messages
			allMessages.ForEach(x => FlowTools.BurnLogger.AppendToLog("PREREQUISITE CHECK: " + x.Message));

			// MSI execution problems take precedence: with 1 MSI message and 3 others, all 4 are
			// logged but only the MSI message is returned.
			if (msiPrerequisiteValidationMessages.Count == 0)
			{
				return allMessages;
			}

			return msiPrerequisiteValidationMessages;
		}

		/// <summary>
		/// Runs every install check, adds the config, dump space, database and service account
		/// checks that depend on the installed state, logs the union, and lets MSI execution
		/// messages replace the rest when any exist.
		/// </summary>
		private List<ValidationMessageEntity> ValidateInstall()
		{
			// If CanExecute is false, just return
			var msiPrerequisiteValidationMessages = SensePrerequisiteValidator.ValidateMsiExecute();

			var serviceStateValidationMessage = SensePrerequisiteValidator.DoServiceStateValidation(CommandProxy.Resume);

			var userPasswordValidationMessage = SensePrerequisiteValidator.ValidateUser(HasUi, RepositoryServiceUser);

			var postgreDbPasswordValidationMessage = SensePrerequisiteValidator.ValidatePostgreDbPassword(ExistingPostgreSqlBinDir, HasUi, SkipValidation);

			var existingDatabaseValidationMessage = SensePrerequisiteValidator.ValidateExistingDatabase();
			var riskyProcessesFound = SensePrerequisiteValidator.DetectRiskyProcesses();
			var riskyProcessMessages = SensePrerequisiteValidator.CreateRiskyProcessMessages(riskyProcessesFound);

			var existingRepositoryConfigFileMsg = new List<ValidationMessageEntity>();
			// The repository config check applies only to an existing install using shared
			// persistence.
			if (!string.IsNullOrEmpty(ProductConfiguration.InstalledVersion) &&
				FlowTools.RepositoryAppConfigHelper.GetPersistenceMode(ProductConfiguration.InstalledVersion) == PersistenceModeEnum.SharedPersistence)
			{
				// Install folder of the repository MSI, looked up by its product code.
				var installPath = FlowTools.MsiManager.GetInstalldir("{800C8F7D-AEFE-4066-A5C5-5FA0FA64FC59}");

				// Note that error message can only appear once. As in a patch, we want to prevent upgrades where config doesn't exist.
				if (ProductConfiguration.MsiUpgradeType == RelatedOperation.MajorUpgrade)
				{
					existingRepositoryConfigFileMsg = SensePrerequisiteValidator.ValidateRepositoryExeConfigExists(installPath, MessageTypeEnum.ErrorWithStop);
				}

				// Given that Burn supports the user launching the patch again and restarting the installation - we must be able to explain why the installation failed if that 2nd launch doesn't have a config file.
				if (ProductConfiguration.ResumeType == ResumeType.Suspend && MsisInstalled > 0)
				{
					existingRepositoryConfigFileMsg = SensePrerequisiteValidator.ValidateRepositoryExeConfigExists(installPath, MessageTypeEnum.ERROR);
				}
			}

			var diskSpacePostgreMsgs = new List<ValidationMessageEntity>();
			// Looks for the PostgreSQL 9.3 data folder under the common application data folder.
			var dataExistsInPersistentFolder = FlowTools.FileSystemManager.FolderExists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR);
			var repositoryDbServiceIsInstalled = FlowTools.SystemDependencyManager.ServiceIsInstalled("GarvovexSenseRepositoryDatabase");
			// Version parsing throws for a malformed installed version; the check is true only
			// when an installed version exists and is lower than the PG96 minimum.
			var postgreSqlIs93 = !string.IsNullOrEmpty(ProductConfiguration.InstalledVersion) && new Version(ProductConfiguration.InstalledVersion) < new Version(Garvovex.Burn.Common.Sense.Constants.VersionConstants.MinimumVersionForPG96);
			// Disk space for a database dump is checked only when an old version, its data folder
			// and the repository database service all exist.
			if (postgreSqlIs93 && dataExistsInPersistentFolder && repositoryDbServiceIsInstalled)
			{
				diskSpacePostgreMsgs = SensePrerequisiteValidator.ValidateDiskSpaceForDatabaseDump();
			}

			var noDatabaseExistsValidationInstalledMsg = new List<ValidationMessageEntity>();
			// A central node upgrade without the local repository database service must find its
			// databases elsewhere, unless validation is skipped.
			if (!string.IsNullOrEmpty(ProductConfiguration.InstalledVersion) && _isCentralNode && !repositoryDbServiceIsInstalled && !ServerConfiguration.SkipValidation)
			{
				noDatabaseExistsValidationInstalledMsg = SensePrerequisiteValidator.ValidateDatabasesExist();
			}

			var serviceAccountMessages = new List<ValidationMessageEntity>();
			var portValidationMessageEntity = new List<ValidationMessageEntity>();
			var diskSpaceValidationMessageEntity = new List<ValidationMessageEntity>();
			// Upgrades check the service account; fresh installs check ports and disk space
			// instead.
			if (!string.IsNullOrEmpty(ProductConfiguration.InstalledVersion))
			{
				serviceAccountMessages = SensePrerequisiteValidator.ValidateServiceUserIsLocalSystem();
			}
			else
			{
				portValidationMessageEntity = SensePrerequisiteValidator.ValidatePorts();
				diskSpaceValidationMessageEntity = SensePrerequisiteValidator.ValidateDiskSpace();
			}

			var oldOsValidationMessage = SensePrerequisiteValidator.ValidateOldServerOs();
			var powershellMessages = SensePrerequisiteValidator.ValidatePowershellIsInstalled();
			var localSystemUserMessages = SensePrerequisiteValidator.ValidateLocalSystemUser();
			var databaseEncryptionValidationMessages = SensePrerequisiteValidator.ValidatePostgreDbDatabaseEncryptionMethodConfiguration();


			// All lists are merged in a fixed order, so message order on the prerequisite page
			// follows this chain.
			var allMessages = serviceStateValidationMessage
				.Union(msiPrerequisiteValidationMessages).Union(riskyProcessMessages).Union(userPasswordValidationMessage)
				.Union(postgreDbPasswordValidationMessage).Union(existingDatabaseValidationMessage).Union(existingRepositoryConfigFileMsg).Union(diskSpacePostgreMsgs)
				.Union(serviceAccountMessages).Union(portValidationMessageEntity).Union(diskSpaceValidationMessageEntity).Union(oldOsValidationMessage)
				.Union(noDatabaseExistsValidationInstalledMsg).Union(powershellMessages).Union(localSystemUserMessages).Union(databaseEncryptionValidationMessages).ToList();

			// log messages
			allMessages.ForEach(x => FlowTools.BurnLogger.AppendToLog("PREREQUISITE CHECK: " + x.Message));

			// Same precedence as uninstall: MSI execution messages replace everything else when
			// present.
			if (msiPrerequisiteValidationMessages.Count == 0)
			{
				return allMessages;
			}

			return msiPrerequisiteValidationMessages;
		}

		private List<ValidationMessageEntity> ValidateRepair()
		{
			// If CanExecute is false, just return
			var msiPrerequisiteValidationMessages = SensePrerequisiteValidator.ValidateMsiExecute();

			// Looks up the repository MSI's install folder by product code for the config file
			// check.
			var installPath = FlowTools.MsiManager.GetInstalldir("{800C8F7D-AEFE-4066-A5C5-5FA0FA64FC59}");
			// ERROR level, so this message alone does not stop a silent repair at RepairAction's
			// ErrorWithStop check.
			var existingRepositoryConfigFileMsg = SensePrerequisiteValidator.ValidateRepositoryExeConfigExists(installPath, MessageTypeEnum.ERROR);

			// Only the config file messages are logged here; the MSI messages are returned without
			// logging.
			existingRepositoryConfigFileMsg.ForEach(x => FlowTools.BurnLogger.AppendToLog("PREREQUISITE CHECK: " + x.Message));

			if (msiPrerequisiteValidationMessages.Count == 0)
			{
				return existingRepositoryConfigFileMsg;
			}

			return msiPrerequisiteValidationMessages;
		}

		/// <summary>
		/// Shared with the windows through PrerequisiteConfiguration and overwritten by each
		/// install, uninstall or repair action.
		/// </summary>
		public List<ValidationMessageEntity> ValidationMessages { get; set; }

		private void HandleValidationError(List<ValidationMessageEntity> validationMessages)
		{
			// The first message with a non-success exit code supplies the process exit code; if
			// every message reports success, GeneralFailure is used.
			var exitValidation = validationMessages.FirstOrDefault(x => x.ExitCode != ExitCodes.SUCCESS);
			var exitCode = ExitCodes.GeneralFailure;
			if (exitValidation != null)
			{
				exitCode = exitValidation.ExitCode;
			}
			QuitAll((int)exitCode);
		}

		protected override void SilentAction(IWorkflowManager workflowManager)
		{
			// The silent root workflow receives the server command line and product configurations
			// under these two keys.
			var properties = new Dictionary<string, object>
			{
				{
					"ServerBundleConfiguration", ServerConfiguration
				},
				{
					"ProductConfiguration", ProductConfiguration
				}
			};
			workflowManager.StartWorkflow(SilentSetupActivity, properties);
		}


		/// <summary>
		/// Each silent run gets a WorkflowManager sharing this app's FlowTools.
		/// </summary>
		protected override IWorkflowManager GetWorkflowManager()
		{
			return new WorkflowManager(FlowTools);
		}
		
		protected override void OnStartup(StartupEventArgs args)
		{
			// Helpers already on FlowTools are kept, so injected instances survive; DataCollector
			// and DataClientFactory are replaced every time.
			FlowTools.HostNameHelper = FlowTools.HostNameHelper ?? new HostNameHelper();
			FlowTools.ConnectionTester = FlowTools.ConnectionTester ?? new ConnectionTester(FlowTools.ResourceHandler, FlowTools.ValidationManager);
			FlowTools.RepositoryAppConfigHelper = FlowTools.RepositoryAppConfigHelper ?? new RepositoryAppConfigHelper(FlowTools.MsiManager);
			FlowTools.BootstrapperAppDataHelper = FlowTools.BootstrapperAppDataHelper ?? new BootstrapperAppDataHelper(BundleTempDirectory + "\\" + FileConstants.BOOTSTRAPPER_APP_DATA_FILENAME);
			FlowTools.DataCollector = new DataCollector();
			// Administrators group lookup starts early so later checks can use the result.
			FlowTools.AdHelper.PreFetchAdministratorsGroup();

			var awsCredentialFetcher = new AwsCredentialFetcher(FlowTools.RestClient);
			// AWS queue credentials are fetched in the background and stored under "sqsCredential"
			// for the data upload.
			FlowTools.AsyncFetchHelper.AsyncFetch("sqsCredential", awsCredentialFetcher.GetAwsQueueCredentialAsync());

			FlowTools.DataClientFactory = new DataClientFactory(FlowTools.BurnLogger);

			// A zone suffix after '%' is dropped from IPv6 addresses before "/128" is appended.
			_localAddresses = FlowTools.HostHelper.GetLocalIpAddressesString().Select(x => x.Contains(":") ? x.Split('%')[0] + "/128" : x + "/32").ToList();

			// Base startup runs after the helpers exist; product configuration and data collection
			// come after it, because they read the configuration it prepares.
			base.OnStartup(args);

			InitProductConfiguration();

			CollectInstallerData();

			CollectProcessorData();

			CollectMemoryData();

			CollectComputerSystemData();

			CollectLanguageData();

			CollectExtensionBundlesData();

			if (_internalBuild)
			{
				Logger.AppendToLog("Internal build, collecting internal data.");
				CollectInternalData();
			}
		}

		/// <summary>
		/// Registers the machine name and marks automated or developer test runs found through
		/// environment variables.
		/// </summary>
		private void CollectInternalData()
		{
			var computerName = FlowTools.SystemDependencyManager.GetEnvironmentVariable("computername");
			FlowTools.DataCollector.RegisterPropertyValue("computerName", computerName, true);

			// If these variables are set, this is an automated test install
			if (!string.IsNullOrEmpty(FlowTools.SystemDependencyManager.GetEnvironmentVariable("pdautotest")))
			{
				FlowTools.DataCollector.RegisterPropertyValue("autoTest", "1", true);
			}

			if (!string.IsNullOrEmpty(FlowTools.SystemDependencyManager.GetEnvironmentVariable("pddevtest")))
			{
				FlowTools.DataCollector.RegisterPropertyValue("devTest", "1", true);
			}

			// Every internal build install is marked, whether or not a test variable is set.
			FlowTools.DataCollector.RegisterPropertyValue("internalInstall", "yes");
		}

		/// <summary>
		/// Registers operating system, product and version details; silentInstall is "yes" when the
		/// run has no UI.
		/// </summary>
		private void CollectInstallerData()
		{
			FlowTools.DataCollector.RegisterPropertyValue("operatingSystem", FlowTools.SystemDependencyManager.GetOsName());
			FlowTools.DataCollector.RegisterPropertyValue("operatingSystemVersion", FlowTools.SystemDependencyManager.GetOsVersion().ToString());

			FlowTools.DataCollector.RegisterPropertyValue("productName", ProductConfiguration.ProductNameWithPublicVersion);
			FlowTools.DataCollector.RegisterPropertyValue("productVersion", ProductConfiguration.Version);
			FlowTools.DataCollector.RegisterPropertyValue("installedVersion", ProductConfiguration.InstalledVersion);
			FlowTools.DataCollector.RegisterPropertyValue("silentInstall", HasUi ? "no" : "yes");
		}

		private void CollectComputerSystemData()
		{
			var computerSystemProperties = FlowTools.SystemPropertyRetriever.GetSystemProperties();

			FlowTools.DataCollector.RegisterPropertyValue("machineManufacturer", computerSystemProperties.MachineManufacturer);
			FlowTools.DataCollector.RegisterPropertyValue("machineModel", computerSystemProperties.MachineModel);
		}

		private void CollectMemoryData()
		{
			var memoryProperties = FlowTools.SystemPropertyRetriever.GetMemoryProperties();

			FlowTools.DataCollector.RegisterPropertyValue("memoryClockSpeed", memoryProperties.MemoryClockSpeed);
			FlowTools.DataCollector.RegisterPropertyValue("memoryCapacity", memoryProperties.MemoryCapacity);
			FlowTools.DataCollector.RegisterPropertyValue("memoryModules", memoryProperties.MemoryModules);
		}

		private void CollectProcessorData()
		{
			var processorProperties = FlowTools.SystemPropertyRetriever.GetProcessorProperties();

			FlowTools.DataCollector.RegisterPropertyValue("processor", processorProperties.ProcessorName);
			FlowTools.DataCollector.RegisterPropertyValue("processorClockSpeed", processorProperties.ProcessorClockSpeed);
			FlowTools.DataCollector.RegisterPropertyValue("processorCores", processorProperties.ProcessorCores);
			FlowTools.DataCollector.RegisterPropertyValue("logicalProcessors", processorProperties.LogicalProcessors);
			FlowTools.DataCollector.RegisterPropertyValue("physicalProcessors", processorProperties.PhysicalProcessors);
		}

		private void CollectLanguageData()
		{
			FlowTools.DataCollector.RegisterPropertyValue("installedLanguage", CultureInfo.InstalledUICulture.Name);
		}

		/// <summary>
		/// Also called after apply, so the bundle values are registered again with the properties
		/// in effect at the end of the run.
		/// </summary>
		private void CollectExtensionBundlesData()
		{
			FlowTools.DataCollector.RegisterPropertyValue("dashboardBundle", FlowTools.PropertyHandler.GetStringProperty("DASHBOARD"));
			FlowTools.DataCollector.RegisterPropertyValue("visualizationBundle", FlowTools.PropertyHandler.GetStringProperty("VISUALIZATION"));
		}

		/// <summary>
		/// Only used after apply for silent runs, just before the data is sent.
		/// </summary>
		private void CollectInstallerIdData()
		{
			var installerId = FlowTools.QrsConfigurationManager.ReadOrCreateInstallerId(false);
			FlowTools.DataCollector.RegisterPropertyValue("installerId", installerId);
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnDetectPackageBegin(DetectPackageBeginEventArgs args)
		{
			// Base handling runs for every package; only PostgreSQL detection sets the binaries
			// folder.
			base.OnDetectPackageBegin(args);
			if (args.PackageId != "PostgreSQL")
			{
				return;
			}

			// Set the PostgreSql directory, either from the msi or the registry
			var dbHandler = new PostgresDatabaseHandler(FlowTools);
			// The folder comes from the PostgreSQL MSI's product code or the registry, and the
			// password and database checks use it later.
			ExistingPostgreSqlBinDir = dbHandler.GetPostgreSqlBinariesPath(MsiManager, "{92AC83A7-D2D6-47CF-B1D3-4CA5ADE81C0F}");
		}

		protected override void OnDetectComplete(DetectCompleteEventArgs args)
		{
			// Only resumed suspended runs or existing installs need the current service user and
			// the comparison.
			if (ProductConfiguration.ResumeType == ResumeType.Suspend || !string.IsNullOrEmpty(ProductConfiguration.InstalledVersion))
			{
				GetServiceUserName();
				// The current user is read before the task starts, while RepositoryServiceUser is
				// read inside the task when it runs.
				var currentUser = FlowTools.SystemDependencyManager.GetCurrentWindowsUserNameWithDomain();
				var task = new TaskFactory<IFetchable>().StartNew(() =>
				{
					return new UserCompareResult
					{
						UsersAreEqual = FlowTools.UserCompareHelper.UsersAreEqual(currentUser, RepositoryServiceUser)
					};
				});
				// The comparison result is stored under "userCompare" for later readers.
				FlowTools.AsyncFetchHelper.AsyncFetch("userCompare", task);
			}

			base.OnDetectComplete(args);
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		protected override void OnApplyComplete(ApplyCompleteEventArgs args)
		{
			// Base completion handling runs first; data is then sent only for runs without UI when
			// collection is requested or forced by an internal build.
			base.OnApplyComplete(args);

			// Internal builds always collects data
			if (_internalBuild)
			{
				Logger.AppendToLog("Internal build, CollectData forced to true.");
			}

			if (ServerConfiguration.CollectData || _internalBuild)
			{
				if (!HasUi)
				{
					Logger.AppendToLog("Trying to send collected data for silent install");
					// A Status of 0 counts as success; any other value registers "false".
					FlowTools.DataCollector.RegisterPropertyValue("success", args.Status == 0 ? "true" : "false");
					CollectExtensionBundlesData();
					CollectInstallerIdData();
					var collectDataHelper = new CollectDataHelper(FlowTools, logMessage => Logger.AppendToLog(logMessage));
					collectDataHelper.CollectData();
				}
			}
		}

		private void GetServiceUserName()
		{
			// Reads the logon user of the existing services; an empty result leaves
			// RepositoryServiceUser unchanged.
			var servicesHelper = new ServicesHelper(SystemDependencyManager);
			var serviceUserName = servicesHelper.GetServicesLogOnUserName();
			if (!String.IsNullOrEmpty(serviceUserName))
			{
				Logger.AppendToLog("Existing Service User: {0} detected.", serviceUserName);
				RepositoryServiceUser = serviceUserName;
			}
			else
			{
				Logger.AppendToLog("Could not retrieve service user");
			}
		}

		protected override void UpdateInstalldirProperty()
		{
			// If no ui and INSTALLDIR msb is specified don't gleam contents of MSI package.
			if (!HasUi && !String.IsNullOrEmpty(CommandLineConfiguration.InstallDir))
			{
				return;
			}

			// The repository MSI's existing install folder becomes the default INSTALLDIR when one
			// is found.
			string installDir = MsiManager.GetInstalldir("{800C8F7D-AEFE-4066-A5C5-5FA0FA64FC59}");

			if (String.IsNullOrEmpty(installDir))
			{
				return;
			}

			Logger.AppendToLog("Existing INSTALLDIR detected. It will be used as the default value.");

			PropertyHandler.AddStringProperty("INSTALLDIR", installDir);
		}

		protected override void DetectedBundle(DetectRelatedBundleEventArgs eventArgs)
		{
			// Base handling runs first, and ProductConfiguration.InstalledVersion is read after
			// it.
			base.DetectedBundle(eventArgs);
			var installedProductVersion = ProductConfiguration.InstalledVersion;

			// Determine if the node is a Central node.
			_isCentralNode = FlowTools.ServicesHelper.DetectParameter("HKEY_LOCAL_MACHINE\\SYSTEM\\CurrentControlSet\\services\\GarvovexSenseRepositoryService", "ImagePath", "-iscentral");

			// Version parsing throws when no valid installed version is set; an installed version
			// equal to the hybrid minimum still sets UPGRADEHYBRIDSERVICES.
			if (new Version(ProductConfiguration.InstalledVersion) >= new Version(Garvovex.Burn.Common.Sense.Constants.VersionConstants.MinimumVersionForHybrid))
			{
				FlowTools.PropertyHandler.AddStringProperty("UPGRADEHYBRIDSERVICES", "1");
			}

			// Only major upgrades are evaluated, and the persistence mode of the installed version
			// chooses the blocking rule.
			if (eventArgs.Operation == RelatedOperation.MajorUpgrade &&
				FlowTools.RepositoryAppConfigHelper.GetPersistenceMode(installedProductVersion) == PersistenceModeEnum.SharedPersistence)
			{
				Logger.AppendToLog("Persistence mode is Shared Persistence, evaluating upgrade");
				// PendingError takes the blocker's result, replacing any earlier value.
				PendingError = SenseVersionBlocker.BlockIfSharedPersistenceSpecificVersion(eventArgs.Version);
			}
			else if (eventArgs.Operation == RelatedOperation.MajorUpgrade &&
					FlowTools.RepositoryAppConfigHelper.GetPersistenceMode(installedProductVersion) == PersistenceModeEnum.Sync)
			{
				Logger.AppendToLog("Persistence mode is Synchronous Persistence, evaluating upgrade");
				// The synchronous rule also takes the central node flag, so a rim node can be
				// blocked differently from a central one.
				PendingError = SenseVersionBlocker.BlockIfSynchronousPersistenceSpecificVersionOrRimNode(eventArgs.Version, _isCentralNode);
			}
		}

		/// <summary>
		/// The first call blocks until the upgrade conditions event is signalled, then builds and
		/// caches the blocker; it waits with no timeout.
		/// </summary>
		private ISenseVersionBlocker GetSenseVersionBlocker()
		{
			if (_senseVersionBlocker != null)
			{
				return _senseVersionBlocker;
			}

			UpgradeConditionsRetrievedManualResetEvent.WaitOne();

			_senseVersionBlocker = new SenseVersionBlocker(UpgradeConditions, ResourceHandler, Logger, CommandProxy.Display, ProductConfiguration.ProductName);
			return _senseVersionBlocker;
		}

		/// <summary>
		/// Each read goes through GetSenseVersionBlocker, so the first read from DetectedBundle may
		/// wait for the upgrade conditions.
		/// </summary>
		private ISenseVersionBlocker SenseVersionBlocker
		{
			get { return GetSenseVersionBlocker(); }
		}

	}
}
