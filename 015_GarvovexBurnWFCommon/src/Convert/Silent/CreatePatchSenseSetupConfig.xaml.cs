using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using System;
using System.Activities;
using System.ComponentModel;
using System.Windows.Markup;
using Garvovex.Burn.Common.Sense.Config.Bundle;
namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class CreatePatchSenseSetupConfig : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        bool _contentLoaded;

        private System.Activities.InOutArgument<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration> _Configuration;

        private System.Activities.InArgument<Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> _ServerBundleConfiguration;

        private System.Activities.InArgument<Garvovex.Burn.Common.Config.InitInstallConfiguration> _InitInstallConfiguration;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(CreatePatchSenseSetupConfig), this);
            isInitialized = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public CreatePatchSenseSetupConfig()
        {
            this.InitializeComponent();
        }

        public System.Activities.InOutArgument<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration> Configuration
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

        public System.Activities.InArgument<Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments> ServerBundleConfiguration
        {
            get
            {
                return this._ServerBundleConfiguration;
            }
            set
            {
                this._ServerBundleConfiguration = value;
            }
        }

        public System.Activities.InArgument<Garvovex.Burn.Common.Config.InitInstallConfiguration> InitInstallConfiguration
        {
            get
            {
                return this._InitInstallConfiguration;
            }
            set
            {
                this._InitInstallConfiguration = value;
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
bool isInitialized = false;
BeforeInitializeComponent(ref isInitialized);
if(isInitialized)
        {
            return;
        }
System.IO.Stream resourceStream = typeof(CreatePatchSenseSetupConfig).Assembly.GetManifestResourceStream(FindResource());
System.Xml.XmlReader reader = null;
System.Xaml.XamlReader defaultActivityXamlReader = null;
System.Xaml.XamlObjectWriter rootWriter = null;
try
{
    System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
    reader = System.Xml.XmlReader.Create(resourceStream);
    System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
    xamlXmlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
    xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
    defaultActivityXamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, xamlXmlReaderSettings);
    System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
    xamlObjectWriterSettings.RootObjectInstance = this;
    xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(CreatePatchSenseSetupConfig));
    rootWriter = new System.Xaml.XamlObjectWriter(schemaContext, xamlObjectWriterSettings);
    System.Xaml.XamlServices.Transform(defaultActivityXamlReader, rootWriter);
}
finally
{
    if (reader != null)
    {
        ((System.IDisposable)(reader)).Dispose();
    }
    if (defaultActivityXamlReader != null)
    {
        ((System.IDisposable)(defaultActivityXamlReader)).Dispose();
    }
    if (rootWriter != null)
    {
        ((System.IDisposable)(rootWriter)).Dispose();
    }
}
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resources = typeof(CreatePatchSenseSetupConfig).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1))
            {
                string resource = resources[i];
                if (((resource.Contains(".CreatePatchSenseSetupConfig.g.xaml") || resource.Equals("CreatePatchSenseSetupConfig.g.xaml")) == true))
                {
                    return resource;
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
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage()
        {
            return "C#";
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.String>(context.ValueType___Expr1Get), new Action<System.String>(context.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr3Get), new Action<System.Boolean>(context.ValueType___Expr3Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.String>(context.ValueType___Expr5Get), new Action<System.String>(context.ValueType___Expr5Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr8Get), new Action<System.Boolean>(context.ValueType___Expr8Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr11Get), new Action<System.Boolean>(context.ValueType___Expr11Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[1] == null))
                {
                    contextCache[1] = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, activityContext, true);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1 context = ((CreatePatchSenseSetupConfig_TypedDataContext1)contextCache[1]);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr13Get), new Action<System.Boolean>(context.ValueType___Expr13Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] contextCache = CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((contextCache[0] == null))
                {
                    contextCache[0] = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly)contextCache[0]).ValueType___Expr15Get();
            }
            return null;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.String>(context.ValueType___Expr1Get), new Action<System.String>(context.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr3Get), new Action<System.Boolean>(context.ValueType___Expr3Set));
            }
            if ((expressionId == 4))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.String>(context.ValueType___Expr5Get), new Action<System.String>(context.ValueType___Expr5Set));
            }
            if ((expressionId == 6))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr8Get), new Action<System.Boolean>(context.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr11Get), new Action<System.Boolean>(context.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locations, true);
                return context.GetLocation(new Func<System.Boolean>(context.ValueType___Expr13Get), new Action<System.Boolean>(context.ValueType___Expr13Set));
            }
            if ((expressionId == 14))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr15Get();
            }
            return null;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration.InstallDestination") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.ExistingSetup.RepositoryRoleIsCentral") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration.IsCentral") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.HostNameConfiguration.DefaultHostName") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupHostViewConfiguration.HostName") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ProductConfiguration.TargetMsiEntities.Count > 0") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "!InitInstallConfiguration.ExistingSetup.ServicesAreRunning") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration.SkipStartServices") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ServerBundleConfiguration.DepricatedDesktopShortcuts") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.ProductConfiguration.PendingLaunchAction") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InitInstallConfiguration.ProductConfiguration.TargetMsiEntities") 
                        && CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 15;
                return true;
            }
            expressionId = -1;
            return false;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1 context = new CreatePatchSenseSetupConfig_TypedDataContext1(locationReferences);
                return context.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly context = new CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr15GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class CreatePatchSenseSetupConfig_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            int locationsOffset;
            private static int expectedLocationsCount;
            public CreatePatchSenseSetupConfig_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext0.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext0.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                CreatePatchSenseSetupConfig_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            int locationsOffset;
            private static int expectedLocationsCount;
            public CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class CreatePatchSenseSetupConfig_TypedDataContext1 : CreatePatchSenseSetupConfig.CreatePatchSenseSetupConfig_TypedDataContext0
        {
            int locationsOffset;
            private static int expectedLocationsCount;
            public CreatePatchSenseSetupConfig_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext1.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext1.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            protected Garvovex.Burn.Common.Config.RunSetupPatchConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.RunSetupPatchConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            protected Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            protected Garvovex.Burn.Common.Config.InitInstallConfiguration InitInstallConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.InitInstallConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> exprTree = () => Configuration.RunSetupCommonServerConfiguration.InstallDestination;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr1Get()
            {
                return Configuration.RunSetupCommonServerConfiguration.InstallDestination;
            }
            public System.String ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(System.String value)
            {
                Configuration.RunSetupCommonServerConfiguration.InstallDestination = value;
            }
            public void ValueType___Expr1Set(System.String value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => Configuration.RunSetupCommonServerConfiguration.IsCentral;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr3Get()
            {
                return Configuration.RunSetupCommonServerConfiguration.IsCentral;
            }
            public System.Boolean ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(System.Boolean value)
            {
                Configuration.RunSetupCommonServerConfiguration.IsCentral = value;
            }
            public void ValueType___Expr3Set(System.Boolean value)
            {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> exprTree = () => Configuration.RunSetupHostViewConfiguration.HostName;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr5Get()
            {
                return Configuration.RunSetupHostViewConfiguration.HostName;
            }
            public System.String ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(System.String value)
            {
                Configuration.RunSetupHostViewConfiguration.HostName = value;
            }
            public void ValueType___Expr5Set(System.String value)
            {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => Configuration.RunSetupCommonServerConfiguration.SkipStartServices;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr8Get()
            {
                return Configuration.RunSetupCommonServerConfiguration.SkipStartServices;
            }
            public System.Boolean ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(System.Boolean value)
            {
                Configuration.RunSetupCommonServerConfiguration.SkipStartServices = value;
            }
            public void ValueType___Expr8Set(System.Boolean value)
            {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr11Get()
            {
                return Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
            }
            public System.Boolean ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr11Set(System.Boolean value)
            {
                Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut = value;
            }
            public void ValueType___Expr11Set(System.Boolean value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }
            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr13Get()
            {
                return Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
            }
            public System.Boolean ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(System.Boolean value)
            {
                Configuration.RunSetupCommonServerConfiguration.CreateDesktopShortcut = value;
            }
            public void ValueType___Expr13Set(System.Boolean value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 3);
                }
                CreatePatchSenseSetupConfig_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupPatchConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InitInstallConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.InitInstallConfiguration))))
                {
                    return false;
                }
                return CreatePatchSenseSetupConfig.CreatePatchSenseSetupConfig_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly : CreatePatchSenseSetupConfig.CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly
        {
            int locationsOffset;
            private static int expectedLocationsCount;
            public CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            public CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            protected Garvovex.Burn.Common.Config.RunSetupPatchConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.RunSetupPatchConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            protected Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            protected Garvovex.Burn.Common.Config.InitInstallConfiguration InitInstallConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.InitInstallConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> exprTree = () => InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr0Get()
            {
                return InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination;
            }
            public System.String ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => InitInstallConfiguration.ExistingSetup.RepositoryRoleIsCentral;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr2Get()
            {
                return InitInstallConfiguration.ExistingSetup.RepositoryRoleIsCentral;
            }
            public System.Boolean ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> exprTree = () => InitInstallConfiguration.HostNameConfiguration.DefaultHostName;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr4Get()
            {
                return InitInstallConfiguration.HostNameConfiguration.DefaultHostName;
            }
            public System.String ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => (Configuration.ProductConfiguration.TargetMsiEntities.Count > 0);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr6Get()
            {
                return (Configuration.ProductConfiguration.TargetMsiEntities.Count > 0);
            }
            public System.Boolean ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => !InitInstallConfiguration.ExistingSetup.ServicesAreRunning;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr7Get()
            {
                return !InitInstallConfiguration.ExistingSetup.ServicesAreRunning;
            }
            public System.Boolean ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => (InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr9Get()
            {
                return (InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null);
            }
            public System.Boolean ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr10Get()
            {
                return InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts;
            }
            public System.Boolean ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> exprTree = () => ServerBundleConfiguration.DepricatedDesktopShortcuts;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr12Get()
            {
                return ServerBundleConfiguration.DepricatedDesktopShortcuts;
            }
            public System.Boolean ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprTree = () => InitInstallConfiguration.ProductConfiguration.PendingLaunchAction;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr14Get()
            {
                return InitInstallConfiguration.ProductConfiguration.PendingLaunchAction;
            }
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Entities.TargetMsiEntity>>> exprTree = () => InitInstallConfiguration.ProductConfiguration.TargetMsiEntities;
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Garvovex.Burn.Common.Entities.TargetMsiEntity> __Expr15Get()
            {
                return InitInstallConfiguration.ProductConfiguration.TargetMsiEntities;
            }
            public System.Collections.Generic.List<Garvovex.Burn.Common.Entities.TargetMsiEntity> ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 3);
                }
                CreatePatchSenseSetupConfig.CreatePatchSenseSetupConfig_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupPatchConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InitInstallConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.InitInstallConfiguration))))
                {
                    return false;
                }
                return CreatePatchSenseSetupConfig_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
