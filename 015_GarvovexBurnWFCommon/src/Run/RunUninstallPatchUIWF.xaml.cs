namespace Garvovex.Burn.WF.Common.Run
{
    using Garvovex.Burn.Common.Config;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Markup;

    /// <summary>
    /// An activity for uninstalling a patch with UI operations
    /// </summary>
    [ComVisible(false)]
    public class RunUninstallPatchUIWF : Activity, ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        /// <summary>
        /// The _ content loaded
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// The configuration argument
        /// </summary>
        private InArgument<RunUninstallPatchConfiguration> _Configuration;

        /// <summary>
        /// The root activity
        /// </summary>
        private System.Activities.Activity rootActivity;

        /// <summary>
        /// The data context activities
        /// </summary>
        private object dataContextActivities;

        /// <summary>
        /// Whether the expressions are for the implementation
        /// </summary>
        private bool forImplementation = true;

        /// <summary>
        /// Initializes the component through the activity XAML services.
        /// </summary>
        /// <param name="isInitialized">if set to <c>true</c> [is initialized].</param>
        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }

            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RunUninstallPatchUIWF), this);
            isInitialized = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF" /> class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RunUninstallPatchUIWF()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public InArgument<RunUninstallPatchConfiguration> Configuration
        {
            get
            {
                return this._Configuration;
            }

            set
            {
                this._Configuration = value;
            }
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }

            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }

            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(RunUninstallPatchUIWF).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext xamlSchemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, xamlSchemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunUninstallPatchUIWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(xamlSchemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }

                if (xamlReader != null)
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }

                if (xamlWriter != null)
                {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }

        /// <summary>
        /// Finds the resource.
        /// </summary>
        /// <returns>System.String.</returns>
        /// <exception cref="InvalidOperationException">Resource not found.</exception>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            foreach (string resourceName in typeof(RunUninstallPatchUIWF).Assembly.GetManifestResourceNames())
            {
                if (resourceName.Contains(".RunUninstallPatchUIWF.g.xaml") || resourceName.Equals("RunUninstallPatchUIWF.g.xaml"))
                {
                    return resourceName;
                }
            }

            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the language.
        /// </summary>
        /// <returns>System.String.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return "C#";
        }

        /// <summary>
        /// Invokes the expression.
        /// </summary>
        /// <param name="expressionId">The expression identifier.</param>
        /// <param name="locations">The locations.</param>
        /// <param name="activityContext">The activity context.</param>
        /// <returns>System.Object.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }

            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }

            if ((expressionId == 0))
            {
                {
                    System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                    if ((dataContextCache[0] == null))
                    {
                        dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                    }
                    return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr0Get();
                }
            }
            else
            {
                if ((expressionId == 1))
                {
                    {
                        System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if ((dataContextCache[0] == null))
                        {
                            dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                        }
                        return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr1Get();
                    }
                }
                else
                {
                    if ((expressionId == 2))
                    {
                        {
                            System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                            if ((dataContextCache[1] == null))
                            {
                                dataContextCache[1] = new RunUninstallPatchUIWF_TypedDataContext2(locations, activityContext, true);
                            }
                            RunUninstallPatchUIWF_TypedDataContext2 dataContext = ((RunUninstallPatchUIWF_TypedDataContext2)(dataContextCache[1]));
                            return dataContext.GetLocation<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(new Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(dataContext.ValueType___Expr2Get), new Action<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(dataContext.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
                        }
                    }
                    else
                    {
                        if ((expressionId == 3))
                        {
                            {
                                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                if ((dataContextCache[0] == null))
                                {
                                    dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                }
                                return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr3Get();
                            }
                        }
                        else
                        {
                            if ((expressionId == 4))
                            {
                                {
                                    System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                    if ((dataContextCache[0] == null))
                                    {
                                        dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                    }
                                    return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr4Get();
                                }
                            }
                            else
                            {
                                if ((expressionId == 5))
                                {
                                    {
                                        System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                        if ((dataContextCache[0] == null))
                                        {
                                            dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                        }
                                        return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr5Get();
                                    }
                                }
                                else
                                {
                                    if ((expressionId == 6))
                                    {
                                        {
                                            System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                            if ((dataContextCache[0] == null))
                                            {
                                                dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                            }
                                            return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr6Get();
                                        }
                                    }
                                    else
                                    {
                                        if ((expressionId == 7))
                                        {
                                            {
                                                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                                if ((dataContextCache[1] == null))
                                                {
                                                    dataContextCache[1] = new RunUninstallPatchUIWF_TypedDataContext2(locations, activityContext, true);
                                                }
                                                RunUninstallPatchUIWF_TypedDataContext2 dataContext = ((RunUninstallPatchUIWF_TypedDataContext2)(dataContextCache[1]));
                                                return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr7Get), new Action<string>(dataContext.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
                                            }
                                        }
                                        else
                                        {
                                            if ((expressionId == 8))
                                            {
                                                {
                                                    System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                                    if ((dataContextCache[0] == null))
                                                    {
                                                        dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                                    }
                                                    return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr8Get();
                                                }
                                            }
                                            else
                                            {
                                                if ((expressionId == 9))
                                                {
                                                    {
                                                        System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                                        if ((dataContextCache[0] == null))
                                                        {
                                                            dataContextCache[0] = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                                                        }
                                                        return ((RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly)(dataContextCache[0])).ValueType___Expr9Get();
                                                    }
                                                }
                                                else
                                                {
                                                    if ((expressionId == 10))
                                                    {
                                                        {
                                                            System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = RunUninstallPatchUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                                                            if ((dataContextCache[1] == null))
                                                            {
                                                                dataContextCache[1] = new RunUninstallPatchUIWF_TypedDataContext2(locations, activityContext, true);
                                                            }
                                                            RunUninstallPatchUIWF_TypedDataContext2 dataContext = ((RunUninstallPatchUIWF_TypedDataContext2)(dataContextCache[1]));
                                                            return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr10Get), new Action<string>(dataContext.ValueType___Expr10Set), expressionId, this.rootActivity, activityContext);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Invokes the expression.
        /// </summary>
        /// <param name="expressionId">The expression identifier.</param>
        /// <param name="locations">The locations.</param>
        /// <returns>System.Object.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }

            if ((expressionId == 0))
            {
                {
                    RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                    return dataContext.ValueType___Expr0Get();
                }
            }
            else
            {
                if ((expressionId == 1))
                {
                    {
                        RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr1Get();
                    }
                }
                else
                {
                    if ((expressionId == 2))
                    {
                        {
                            RunUninstallPatchUIWF_TypedDataContext2 dataContext = new RunUninstallPatchUIWF_TypedDataContext2(locations, true);
                            return dataContext.GetLocation<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(new Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(dataContext.ValueType___Expr2Get), new Action<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>(dataContext.ValueType___Expr2Set));
                        }
                    }
                    else
                    {
                        if ((expressionId == 3))
                        {
                            {
                                RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                return dataContext.ValueType___Expr3Get();
                            }
                        }
                        else
                        {
                            if ((expressionId == 4))
                            {
                                {
                                    RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                    return dataContext.ValueType___Expr4Get();
                                }
                            }
                            else
                            {
                                if ((expressionId == 5))
                                {
                                    {
                                        RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                        return dataContext.ValueType___Expr5Get();
                                    }
                                }
                                else
                                {
                                    if ((expressionId == 6))
                                    {
                                        {
                                            RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                            return dataContext.ValueType___Expr6Get();
                                        }
                                    }
                                    else
                                    {
                                        if ((expressionId == 7))
                                        {
                                            {
                                                RunUninstallPatchUIWF_TypedDataContext2 dataContext = new RunUninstallPatchUIWF_TypedDataContext2(locations, true);
                                                return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr7Get), new Action<string>(dataContext.ValueType___Expr7Set));
                                            }
                                        }
                                        else
                                        {
                                            if ((expressionId == 8))
                                            {
                                                {
                                                    RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                                    return dataContext.ValueType___Expr8Get();
                                                }
                                            }
                                            else
                                            {
                                                if ((expressionId == 9))
                                                {
                                                    {
                                                        RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly dataContext = new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locations, true);
                                                        return dataContext.ValueType___Expr9Get();
                                                    }
                                                }
                                                else
                                                {
                                                    if ((expressionId == 10))
                                                    {
                                                        {
                                                            RunUninstallPatchUIWF_TypedDataContext2 dataContext = new RunUninstallPatchUIWF_TypedDataContext2(locations, true);
                                                            return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr10Get), new Action<string>(dataContext.ValueType___Expr10Set));
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute expression] the specified expression text.
        /// </summary>
        /// <param name="expressionText">The expression text.</param>
        /// <param name="isReference">if set to <c>true</c> [is reference].</param>
        /// <param name="locations">The locations.</param>
        /// <param name="expressionId">The expression identifier.</param>
        /// <returns><c>true</c> if this instance [can execute expression] the specified expression text; otherwise, <c>false</c>.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false)
                        && (expressionText == "LaunchAction.Uninstall")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "LaunchAction.Uninstall")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
            }

            if (((isReference == true)
                        && (expressionText == "Configuration.ProductConfiguration.PendingLaunchAction")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut ? \"1\" : \"2\"")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 3;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "RequestState.Absent")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 4;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "LaunchAction.Uninstall")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 5;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "Configuration.ProductConfiguration.Display")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 6;
                    return true;
                }
            }

            if (((isReference == true)
                        && (expressionText == "BurnUiLevel")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 7;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "BurnUiLevel")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 8;
                    return true;
                }
            }

            if (((isReference == false)
                        && (expressionText == "new NotImplementedException(\"RunUninstallWF does not support this Display level\")")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 9;
                    return true;
                }
            }

            if (((isReference == true)
                        && (expressionText == "BurnUiLevel")))
            {
                if (global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 10;
                    return true;
                }
            }

            expressionId = -1;
            return false;
        }

        /// <summary>
        /// Gets the required locations.
        /// </summary>
        /// <param name="expressionId">The expression identifier.</param>
        /// <returns>System.Collections.Generic.IList&lt;System.String&gt;.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        /// <summary>
        /// Gets the expression tree for expression.
        /// </summary>
        /// <param name="expressionId">The expression identifier.</param>
        /// <param name="locationReferences">The location references.</param>
        /// <returns>System.Linq.Expressions.Expression.</returns>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                {
                    return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
                }
            }
            else
            {
                if ((expressionId == 1))
                {
                    {
                        return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
                    }
                }
                else
                {
                    if ((expressionId == 2))
                    {
                        {
                            return new RunUninstallPatchUIWF_TypedDataContext2(locationReferences).__Expr2GetTree();
                        }
                    }
                    else
                    {
                        if ((expressionId == 3))
                        {
                            {
                                return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
                            }
                        }
                        else
                        {
                            if ((expressionId == 4))
                            {
                                {
                                    return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
                                }
                            }
                            else
                            {
                                if ((expressionId == 5))
                                {
                                    {
                                        return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
                                    }
                                }
                                else
                                {
                                    if ((expressionId == 6))
                                    {
                                        {
                                            return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
                                        }
                                    }
                                    else
                                    {
                                        if ((expressionId == 7))
                                        {
                                            {
                                                return new RunUninstallPatchUIWF_TypedDataContext2(locationReferences).__Expr7GetTree();
                                            }
                                        }
                                        else
                                        {
                                            if ((expressionId == 8))
                                            {
                                                {
                                                    return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
                                                }
                                            }
                                            else
                                            {
                                                if ((expressionId == 9))
                                                {
                                                    {
                                                        return new RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr9GetTree();
                                                    }
                                                }
                                                else
                                                {
                                                    if ((expressionId == 10))
                                                    {
                                                        {
                                                            return new RunUninstallPatchUIWF_TypedDataContext2(locationReferences).__Expr10GetTree();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return null;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext0.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets the data context activities helper.
            /// </summary>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <returns>System.Object.</returns>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets the data context activities helper.
            /// </summary>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <returns>System.Object.</returns>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext1.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext1 : RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext0
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets the configuration.
            /// </summary>
            /// <value>The configuration.</value>
            protected global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration Configuration
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[(offset + 0)].Name != "Configuration")
                            || (locationReferences[(offset + 0)].Type != typeof(global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration))))
                {
                    return false;
                }
                return RunUninstallPatchUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly : RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets the configuration.
            /// </summary>
            /// <value>The configuration.</value>
            protected global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration Configuration
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[(offset + 0)].Name != "Configuration")
                            || (locationReferences[(offset + 0)].Type != typeof(global::Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration))))
                {
                    return false;
                }
                return global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext2.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext2 : RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext1
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets or sets the burn UI level.
            /// </summary>
            /// <value>The burn UI level.</value>
            protected string BurnUiLevel
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Expression 2 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprToWrap = () => this.Configuration.ProductConfiguration.PendingLaunchAction;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr2 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr2Get()
            {
                return this.Configuration.ProductConfiguration.PendingLaunchAction;
            }

            /// <summary>
            /// Valuetype s the expr2 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            /// <summary>
            /// __s the expr2 set.
            /// </summary>
            /// <param name="value">The value.</param>
            [System.Diagnostics.DebuggerHidden]
            public void __Expr2Set(global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction value)
            {
                this.Configuration.ProductConfiguration.PendingLaunchAction = value;
            }

            /// <summary>
            /// Valuetype s the expr2 set.
            /// </summary>
            /// <param name="value">The value.</param>
            public void ValueType___Expr2Set(global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Expression 7 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprToWrap = () => this.BurnUiLevel;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr7 get.
            /// </summary>
            /// <returns>System.String.</returns>
            [System.Diagnostics.DebuggerHidden]
            public string __Expr7Get()
            {
                return this.BurnUiLevel;
            }

            /// <summary>
            /// Valuetype s the expr7 get.
            /// </summary>
            /// <returns>System.String.</returns>
            public string ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            /// <summary>
            /// __s the expr7 set.
            /// </summary>
            /// <param name="value">The value.</param>
            [System.Diagnostics.DebuggerHidden]
            public void __Expr7Set(string value)
            {
                this.BurnUiLevel = value;
            }

            /// <summary>
            /// Valuetype s the expr7 set.
            /// </summary>
            /// <param name="value">The value.</param>
            public void ValueType___Expr7Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Expression 10 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprToWrap = () => this.BurnUiLevel;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr10 get.
            /// </summary>
            /// <returns>System.String.</returns>
            [System.Diagnostics.DebuggerHidden]
            public string __Expr10Get()
            {
                return this.BurnUiLevel;
            }

            /// <summary>
            /// Valuetype s the expr10 get.
            /// </summary>
            /// <returns>System.String.</returns>
            public string ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            /// <summary>
            /// __s the expr10 set.
            /// </summary>
            /// <param name="value">The value.</param>
            [System.Diagnostics.DebuggerHidden]
            public void __Expr10Set(string value)
            {
                this.BurnUiLevel = value;
            }

            /// <summary>
            /// Valuetype s the expr10 set.
            /// </summary>
            /// <param name="value">The value.</param>
            public void ValueType___Expr10Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[(offset + 1)].Name != "BurnUiLevel")
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                return RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        /// <summary>
        /// Class RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly : RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly
        {
            /// <summary>
            /// The locations offset
            /// </summary>
            private int locationsOffset = 0;

            /// <summary>
            /// The expected locations count
            /// </summary>
            private static int expectedLocationsCount = 0;

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locations">The locations.</param>
            /// <param name="computelocationsOffset">if set to <c>true</c> [computelocations offset].</param>
            public RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly" /> class.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            public RunUninstallPatchUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            /// <summary>
            /// Gets the burn UI level.
            /// </summary>
            /// <value>The burn UI level.</value>
            protected string BurnUiLevel
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            /// <summary>
            /// Gets the compiled data context cache helper.
            /// </summary>
            /// <param name="dataContextActivities">The data context activities.</param>
            /// <param name="activityContext">The activity context.</param>
            /// <param name="compiledRoot">The compiled root.</param>
            /// <param name="forImplementation">if set to <c>true</c> [for implementation].</param>
            /// <param name="compiledDataContextCount">The compiled data context count.</param>
            /// <returns>CompiledDataContext[].</returns>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the locations offset.
            /// </summary>
            /// <param name="locationsOffsetValue">The locations offset value.</param>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Expression 0 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprToWrap = () => global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr0 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr0Get()
            {
                return global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
            }

            /// <summary>
            /// Valuetype s the expr0 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            /// <summary>
            /// Expression 1 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprToWrap = () => global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr1 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr1Get()
            {
                return global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
            }

            /// <summary>
            /// Valuetype s the expr1 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            /// <summary>
            /// Expression 3 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprToWrap = () => (this.Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut) ? ("1") : ("2");
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr3 get.
            /// </summary>
            /// <returns>System.String.</returns>
            [System.Diagnostics.DebuggerHidden]
            public string __Expr3Get()
            {
                if ((this.Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut == false))
                {
                    return ("2");
                }
                return ("1");
            }

            /// <summary>
            /// Valuetype s the expr3 get.
            /// </summary>
            /// <returns>System.String.</returns>
            public string ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            /// <summary>
            /// Expression 4 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState>> exprToWrap = () => global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Absent;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr4 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState __Expr4Get()
            {
                return global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Absent;
            }

            /// <summary>
            /// Valuetype s the expr4 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            /// <summary>
            /// Expression 5 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprToWrap = () => global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr5 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr5Get()
            {
                return global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall;
            }

            /// <summary>
            /// Valuetype s the expr5 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            /// <summary>
            /// Expression 6 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display>> exprToWrap = () => this.Configuration.ProductConfiguration.Display;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr6 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.</returns>
            [System.Diagnostics.DebuggerHidden]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display __Expr6Get()
            {
                return this.Configuration.ProductConfiguration.Display;
            }

            /// <summary>
            /// Valuetype s the expr6 get.
            /// </summary>
            /// <returns>Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.</returns>
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            /// <summary>
            /// Expression 8 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprToWrap = () => this.BurnUiLevel;
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr8 get.
            /// </summary>
            /// <returns>System.String.</returns>
            [System.Diagnostics.DebuggerHidden]
            public string __Expr8Get()
            {
                return this.BurnUiLevel;
            }

            /// <summary>
            /// Valuetype s the expr8 get.
            /// </summary>
            /// <returns>System.String.</returns>
            public string ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            /// <summary>
            /// Expression 9 get tree
            /// </summary>
            /// <returns>the expression</returns>
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Exception>> exprToWrap = () => new System.NotImplementedException("RunUninstallWF does not support this Display level");
                return this.RewriteExpressionTree(exprToWrap);
            }

            /// <summary>
            /// __s the expr9 get.
            /// </summary>
            /// <returns>Exception.</returns>
            [System.Diagnostics.DebuggerHidden]
            public System.Exception __Expr9Get()
            {
                return new System.NotImplementedException("RunUninstallWF does not support this Display level");
            }

            /// <summary>
            /// Valuetype s the expr9 get.
            /// </summary>
            /// <returns>Exception.</returns>
            public System.Exception ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            /// <summary>
            /// Validates the specified location references.
            /// </summary>
            /// <param name="locationReferences">The location references.</param>
            /// <param name="validateLocationCount">if set to <c>true</c> [validate location count].</param>
            /// <param name="offset">The offset.</param>
            /// <returns><c>true</c> if the location references match, <c>false</c> otherwise</returns>
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[(offset + 1)].Name != "BurnUiLevel")
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                return global::Garvovex.Burn.WF.Common.Run.RunUninstallPatchUIWF.RunUninstallPatchUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
