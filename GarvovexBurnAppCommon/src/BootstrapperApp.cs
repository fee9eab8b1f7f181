using System;
using System.Activities;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.CommandLine;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Config.Bundle;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// The bootstrapper application the Burn engine runs: it reads the command line, detects
    /// what is installed, then hands the launch action to the install or maintenance window, or,
    /// without a UI, to the silent workflow, and quits the engine with the exit value.
    /// </summary>
    public abstract class BootstrapperApp : BootstrapperApplication, IBootstrapperApp
    {
        protected IMessageHelper _messageHelper;
        private IBurnLogger _logger;
        private FlowTools _flowTools;
        private Dispatcher _dispatcher;
        private ProgressHandler _progressHandler;
        private IFeatureHandler _featureHandler;
        private bool _bundleInstalled;
        private bool _cancelled;
        private readonly ManualResetEvent _upgradeConditionsRetrieved = new ManualResetEvent(false);
        private readonly ManualResetEvent _done = new ManualResetEvent(false);

        protected BootstrapperApp(IBurnLogger logger, IEngine engine, ICommand command)
        {
            _logger = logger;
            EngineProxy = engine ?? new EngineProxy(() => Engine);
            CommandProxy = command ?? new CommandProxy(() => Command);
            PropertyHandler = new PropertyHandler(EngineProxy);
            ProductConfiguration = new ProductConfiguration();
            UpgradeConditions = new List<UpgradeCondition>();
            SilentManualResetEvent = new ManualResetEvent(false);
            _messageHelper = new MessageHelper(Logger, message =>
            {
                if (HasUi)
                {
                    _dispatcher?.Invoke(() => MessageWindow.ShowMessage(message));
                }
            });
        }

        // ---- what the product's application supplies ----

        protected abstract bool AllowDepricatedCommandLine { get; }
        protected abstract Dictionary<CommandEntity, Func<bool>> CommandLineParametersRequiredAtRuntime { get; set; }
        protected abstract RunSetupConfiguration SilentSetupConfiguration { get; set; }
        protected abstract List<ActionTextEntity> DetailedMsiMessageCustomErrorFilter { get; }
        protected abstract List<string> DetailedMsiMessageFilter { get; }
        protected abstract Activity InstallActivity { get; }
        protected abstract Activity MaintenanceActivity { get; }
        protected abstract Activity SilentSetupActivity { get; }
        public abstract ImageSource ProductImage { get; }
        protected abstract IWindow InstallWindow { get; }
        protected abstract IWindow MaintenanceWindow { get; }
        protected abstract IMessageWindow MessageWindow { get; }
        protected abstract string UniqueAppGuid { get; }
        public abstract ProductEnum Product { get; }
        public abstract IResourceHandler ResourceHandler { get; }
        public abstract Type BundleConfigurationType { get; }
        public abstract string BundleTempDirectory { get; }
        protected abstract string InstallLocationKeyName { get; }
        protected abstract string Uninstall32BitBaseKey { get; }
        protected abstract string BundleUri { get; }
        protected abstract void PrepareSilentInstallation();
        protected abstract BaseCommandLineArguments CreateCommandLineConfiguration(List<CommandEntity> commands);
        public abstract List<ValidationMessageEntity> EvaluatePrerequisites();
        protected abstract void SilentAction(IWorkflowManager workflowManager);
        protected abstract IWorkflowManager GetWorkflowManager();
        protected abstract void UpdateInstalldirProperty();

        // ---- state shared with the product's application and the workflows ----

        public IEngine EngineProxy { get; }
        public ICommand CommandProxy { get; }
        public IBurnLogger Logger => _logger ?? (_logger = new BurnLogger(EngineProxy));
        public IPropertyHandler PropertyHandler { get; }
        public ProductConfiguration ProductConfiguration { get; }
        public BaseCommandLineArguments CommandLineConfiguration { get; private set; }
        public IRimNodeTypeManager RimNodeTypeManager { get; set; }
        public string ExistingPostgreSqlBinDir { get; set; }
        public ManualResetEvent SilentManualResetEvent { get; }
        public int PackageCount { get; private set; }
        public int ExitValue { get; set; }
        public bool HasUi => CommandProxy.Display == Display.Full || CommandProxy.Display == Display.Passive;
        public bool SkipValidation { get; private set; }
        public int MsisInstalled { get; private set; }
        public ErrorConfiguration PendingError { get; set; }
        public List<UpgradeCondition> UpgradeConditions { get; }
        public WaitHandle UpgradeConditionsRetrievedManualResetEvent => _upgradeConditionsRetrieved;
        public IWindow CurrentWindow { get; set; }
        protected string BaseResource => "Garvovex.Burn.Localization.CommonStrings";
        public ISystemDependencyManager SystemDependencyManager => FlowTools.SystemDependencyManager;

        /// <summary>
        /// The bundle's packages as features; the engine's detection and planning go through it.
        /// </summary>
        public IFeatureHandler FeatureHandler => _featureHandler ?? (_featureHandler = new FeatureHandler(Path.Combine(BundleTempDirectory, FileConstants.BOOTSTRAPPER_APP_DATA_FILENAME)));

        /// <summary>
        /// The helpers the workflows and checks use; the engine-bound ones are this application's.
        /// </summary>
        public FlowTools FlowTools
        {
            get { return _flowTools; }
            set
            {
                _flowTools = value;
                _flowTools.PropertyHandler = PropertyHandler;
                _flowTools.ResourceHandler = ResourceHandler;
                _flowTools.FeatureHandler = FeatureHandler;
            }
        }

        protected virtual void InitProductConfiguration()
        {
            ProductConfiguration.ProductName = PropertyHandler.GetStringProperty("WixBundleName");
            ProductConfiguration.Version = PropertyHandler.GetStringProperty("WixBundleVersion");
            ProductConfiguration.ProductNameWithPublicVersion = ProductConfiguration.ProductName + " " + ProductConfiguration.Version;
            ProductConfiguration.Display = CommandProxy.Display;
            ProductConfiguration.ResumeType = CommandProxy.Resume;
            ProductConfiguration.PendingLaunchAction = CommandProxy.Action;
            ProductConfiguration.IsPatch = PropertyHandler.GetStringProperty("ISPATCH") == "1";
        }

        protected virtual IList<ICommandValidator> GetCommandValidators()
        {
            return new List<ICommandValidator>();
        }

        // ---- the run ----

        protected override void Run()
        {
            _dispatcher = Dispatcher.CurrentDispatcher;
            bool firstInstance;
            using (new Mutex(true, "Global\\" + UniqueAppGuid, out firstInstance))
            {
                if (!firstInstance)
                {
                    Logger.AppendToLog("Another instance of this installer is running.", LogLevel.Error);
                    EngineProxy.Quit((int)ExitCodes.GeneralFailure);
                    return;
                }

                if (ReadCommandLine())
                {
                    EngineProxy.Detect();
                    if (HasUi)
                    {
                        Dispatcher.Run();
                    }
                    else
                    {
                        _done.WaitOne();
                    }
                }

                EngineProxy.Quit(ExitValue);
            }
        }

        /// <summary>
        /// Parses "name=value" arguments into the bundle's configuration type and runs the
        /// command validators on them. An unknown command stops the run unless the product
        /// accepts the deprecated command line.
        /// </summary>
        protected bool ReadCommandLine()
        {
            var commands = CommandProxy.GetCommandLineArgs().Select(x => new CommandEntity(x)).ToList();
            try
            {
                foreach (var command in commands.Where(x => BundleConfigurationType.GetProperty(x.CommandText[0], System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) == null))
                {
                    if (!AllowDepricatedCommandLine)
                    {
                        throw new CommandValidationFailedException("CommandLine", command, "Unknown command " + command.CommandText[0]);
                    }
                }

                var validators = GetCommandValidators();
                foreach (var command in commands)
                {
                    ValidateCommand(validators, command, true);
                }

                foreach (var required in CommandLineParametersRequiredAtRuntime ?? new Dictionary<CommandEntity, Func<bool>>())
                {
                    if (required.Value() && !commands.Any(x => x.IsCommand(required.Key.CommandText[0])))
                    {
                        ValidateCommand(validators, required.Key, false);
                    }
                }
            }
            catch (CommandValidationFailedException e)
            {
                _messageHelper.ShowError(e.Message);
                ExitValue = (int)ExitCodes.GeneralFailure;
                return false;
            }

            SkipValidation = commands.Any(x => x.IsCommand("SkipValidation"));
            CommandLineConfiguration = CreateCommandLineConfiguration(commands);
            return true;
        }

        private void ValidateCommand(IList<ICommandValidator> validators, CommandEntity command, bool present)
        {
            foreach (var validator in validators)
            {
                validator.Validate(command, CommandProxy.Display, CommandProxy.Action, CommandProxy.Resume, present, this);
            }
        }

        protected override void OnStartup(StartupEventArgs args)
        {
            base.OnStartup(args);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    ReadUpgradeConditions();
                }
                catch (Exception e)
                {
                    Logger.AppendToLog("Could not read the upgrade conditions: " + e.Message, LogLevel.Error);
                }
                finally
                {
                    _upgradeConditionsRetrieved.Set();
                }
            });
        }

        /// <summary>
        /// The bundle description lists UpgradeCondition elements with Enabled,
        /// UpgradeConditionType and Version attributes.
        /// </summary>
        private void ReadUpgradeConditions()
        {
            var path = BundleUri.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                Logger.AppendToLog("No bundle description at " + path);
                return;
            }

            UpgradeConditions.AddRange(XDocument.Load(path).Descendants("UpgradeCondition").Select(x => new UpgradeCondition
            {
                Enabled = (bool)x.Attribute("Enabled"),
                UpgradeConditionType = (UpgradeConditionEnum)Enum.Parse(typeof(UpgradeConditionEnum), (string)x.Attribute("UpgradeConditionType")),
                Version = new Version((string)x.Attribute("Version"))
            }));
        }

        protected override void OnDetectBegin(DetectBeginEventArgs args)
        {
            base.OnDetectBegin(args);
            PackageCount = args.PackageCount;
            _bundleInstalled = args.Installed;
        }

        protected override void OnDetectRelatedBundle(DetectRelatedBundleEventArgs args)
        {
            base.OnDetectRelatedBundle(args);
            if (args.RelationType == RelationType.Upgrade)
            {
                DetectedBundle(args);
            }
        }

        /// <summary>
        /// An installed bundle of this product: its version is the installed version, and its
        /// install location, if it registered one, is handed to the packages.
        /// </summary>
        protected virtual void DetectedBundle(DetectRelatedBundleEventArgs eventArgs)
        {
            ProductConfiguration.InstalledVersion = eventArgs.Version.ToString();
            ProductConfiguration.MsiUpgradeType = eventArgs.Operation;
            var installLocation = SystemDependencyManager.GetRegistryKey<string>(Uninstall32BitBaseKey + eventArgs.ProductCode, InstallLocationKeyName, null);
            if (!string.IsNullOrEmpty(installLocation))
            {
                PropertyHandler.AddStringProperty(InstallLocationKeyName, installLocation);
            }
        }

        protected override void OnDetectPackageComplete(DetectPackageCompleteEventArgs args)
        {
            base.OnDetectPackageComplete(args);
            if (args.State == PackageState.Present)
            {
                MsisInstalled++;
            }

            IFeatureSet featureSet;
            if (FeatureHandler.FeatureSets.TryGetValue(args.PackageId, out featureSet))
            {
                ((FeatureSet)featureSet).PackageState = args.State;
            }
        }

        /// <summary>
        /// Each package is planned with the request state of its feature.
        /// </summary>
        protected override void OnPlanPackageBegin(PlanPackageBeginEventArgs args)
        {
            base.OnPlanPackageBegin(args);
            IFeatureSet featureSet;
            if (FeatureHandler.FeatureSets.TryGetValue(args.PackageId, out featureSet))
            {
                args.State = featureSet.RequestState;
            }
        }

        protected override void OnPlanPackageComplete(PlanPackageCompleteEventArgs args)
        {
            base.OnPlanPackageComplete(args);
            IFeatureSet featureSet;
            if (FeatureHandler.FeatureSets.TryGetValue(args.PackageId, out featureSet))
            {
                ((FeatureSet)featureSet).ActionState = args.Execute;
            }
        }

        /// <summary>
        /// With detection done, a pending error ends the run; otherwise the launch action goes
        /// to its handler. A bundle that is installed already and started to install is modified.
        /// </summary>
        protected override void OnDetectComplete(DetectCompleteEventArgs args)
        {
            base.OnDetectComplete(args);
            if (PendingError != null)
            {
                _messageHelper.ShowError(PendingError.Message);
                QuitAll((int)PendingError.ExitCode);
                return;
            }

            UpdateInstalldirProperty();
            switch (CommandProxy.Action)
            {
                case LaunchAction.Uninstall:
                    UninstallAction();
                    break;
                case LaunchAction.Repair:
                    RepairAction();
                    break;
                case LaunchAction.Modify:
                    ModifyAction();
                    break;
                default:
                    if (_bundleInstalled)
                    {
                        ModifyAction();
                    }
                    else
                    {
                        InstallAction();
                    }
                    break;
            }
        }

        protected virtual void InstallAction()
        {
            Start(() => InstallWindow);
        }

        protected virtual void ModifyAction()
        {
            Start(() => MaintenanceWindow);
        }

        protected virtual void UninstallAction()
        {
            Start(() => MaintenanceWindow);
        }

        protected virtual void RepairAction()
        {
            Start(() => MaintenanceWindow);
        }

        /// <summary>
        /// Shows the window on the UI thread (closing it ends the run), or, without a UI, runs the
        /// silent workflow.
        /// </summary>
        private void Start(Func<IWindow> window)
        {
            if (HasUi)
            {
                _dispatcher.Invoke(() =>
                {
                    var shown = window();
                    shown.Closed += (sender, e) =>
                    {
                        CurrentWindow = null;
                        QuitAll(ExitValue);
                    };
                    shown.Show();
                });
                return;
            }

            PrepareSilentInstallation();
            SilentAction(GetWorkflowManager());
        }

        public void SetPendingLaunchAction(LaunchAction launchAction)
        {
            ProductConfiguration.PendingLaunchAction = launchAction;
        }

        public void ApplyLaunchAction(LaunchAction launchAction)
        {
            SetPendingLaunchAction(launchAction);
            EngineProxy.Plan(launchAction);
        }

        protected override void OnPlanComplete(PlanCompleteEventArgs args)
        {
            base.OnPlanComplete(args);
            if (args.Status >= 0)
            {
                EngineProxy.Apply(IntPtr.Zero);
            }
            else
            {
                QuitAll(args.Status);
            }
        }

        protected override void OnExecutePackageBegin(ExecutePackageBeginEventArgs args)
        {
            base.OnExecutePackageBegin(args);
            ProgressHandler.OnExecutePackageBegin(args.PackageId);
        }

        protected override void OnProgress(ProgressEventArgs args)
        {
            base.OnProgress(args);
            if (_cancelled)
            {
                args.Result = Result.Cancel;
            }
        }

        protected override void OnExecuteMsiMessage(ExecuteMsiMessageEventArgs args)
        {
            base.OnExecuteMsiMessage(args);
            ProgressHandler.OnExecuteMsiMessage(args.PackageId, args.MessageType, args.Message, DetailedMsiMessageFilter, DetailedMsiMessageCustomErrorFilter);
        }

        private ProgressHandler ProgressHandler => _progressHandler ?? (_progressHandler = new ProgressHandler(_messageHelper, EngineProxy, Logger, FeatureHandler, ResourceHandler, ProductConfiguration.ProductName, ProductConfiguration.InstalledVersion));

        /// <summary>
        /// Without a UI the run ends when the engine has applied the packages.
        /// </summary>
        protected override void OnApplyComplete(ApplyCompleteEventArgs args)
        {
            base.OnApplyComplete(args);
            ExitValue = args.Status;
            if (!HasUi)
            {
                SilentManualResetEvent.WaitOne();
                QuitAll(args.Status);
            }
        }

        public bool Cancel()
        {
            _cancelled = true;
            return _cancelled;
        }

        public void ToggleExitButton(bool enable)
        {
            if (CurrentWindow != null)
            {
                _dispatcher.Invoke(() => CurrentWindow.ToggleExitButton(enable));
            }
        }

        /// <summary>
        /// Ends the run with the exit code: closes the window and lets Run quit the engine.
        /// </summary>
        public void QuitAll(int exitCode)
        {
            ExitValue = exitCode;
            Logger.AppendToLog("Exit code: " + exitCode.ToString(CultureInfo.InvariantCulture));
            if (HasUi && _dispatcher != null)
            {
                _dispatcher.Invoke(() => CurrentWindow?.Close());
                _dispatcher.InvokeShutdown();
            }

            _done.Set();
        }
    }
}
