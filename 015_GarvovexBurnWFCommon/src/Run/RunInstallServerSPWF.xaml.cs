using System;
using System.Activities;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom;
using System.Diagnostics;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Markup;
using System.Activities.XamlIntegration;
using System.Xml;
using System.Xaml;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
namespace Garvovex.Burn.WF.Common.Run {
    [ComVisibleAttribute(false)]
    public class RunInstallServerSPWF : Activity, ISupportInitialize, ICompiledExpressionRoot {
        private bool _contentLoaded;
        private InArgument<LaunchAction> _PendingLaunchAction;
        private InArgument<Boolean> _HasUi;
        private InArgument<RunSetupInstallServerConfiguration> _Configuration;
        private InArgument<SharedPersistenceConfiguration> _SharedPersistenceConfig;
        private Activity rootActivity;
        private Object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(RunInstallServerSPWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;
        [GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RunInstallServerSPWF() {
            this.InitializeComponent();
        }
        
        public InArgument<LaunchAction> PendingLaunchAction {
            get {
                return this._PendingLaunchAction;
            }
            set {
                this._PendingLaunchAction = value;
            }
        }
        
        public InArgument<Boolean> HasUi {
            get {
                return this._HasUi;
            }
            set {
                this._HasUi = value;
            }
        }
        
        public InArgument<RunSetupInstallServerConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        public InArgument<SharedPersistenceConfiguration> SharedPersistenceConfig {
            get {
                return this._SharedPersistenceConfig;
            }
            set {
                this._SharedPersistenceConfig = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(RunInstallServerSPWF).Assembly.GetManifestResourceStream(resourceName);
            XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            XamlObjectWriter xamlObjectWriter = null;
            try {
                XamlXmlReaderSettings readerSettings = new XamlXmlReaderSettings { LocalAssembly = Assembly.GetExecutingAssembly() };
                xmlReader = XmlReader.Create(s);
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                XamlXmlReaderSettings readerSettings_clone0 = new XamlXmlReaderSettings { LocalAssembly = readerSettings.LocalAssembly, AllowProtectedMembersOnRoot = true };
                xamlReader = new XamlXmlReader(xmlReader, schemaContext, readerSettings_clone0);
                XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings { RootObjectInstance = this };
                XamlObjectWriterSettings writerSettings_clone0 = new XamlObjectWriterSettings { RootObjectInstance = writerSettings.RootObjectInstance, AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunInstallServerSPWF)) };
                xamlObjectWriter = new XamlObjectWriter(schemaContext, writerSettings_clone0);
                XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlObjectWriter != null)) {
                    ((IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }
        
        [GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(RunInstallServerSPWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if ((resourceNames[i].Contains(".RunInstallServerSPWF.g.xaml") || resourceNames[i].Equals("RunInstallServerSPWF.g.xaml"))) {
                    return resourceNames[i];
                }
            }
            throw new InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((rootActivity == null)) {
                rootActivity = this;
            }
            if ((dataContextActivities == null)) {
                dataContextActivities = RunInstallServerSPWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunInstallServerSPWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunInstallServerSPWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr15Get();
            }
            return null;
        }

        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((rootActivity == null)) {
                rootActivity = this;
            }
            if ((expressionId == 0)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                RunInstallServerSPWF_TypedDataContext2_ForReadOnly runInstallServerSPWF_TypedDataContext2_ForReadOnly = new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locations, true);
                return runInstallServerSPWF_TypedDataContext2_ForReadOnly.ValueType___Expr15Get();
            }
            return null;
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SharedPersistenceConfig != null", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "LaunchAction.Install", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "!UseSharedPersistence || SharedPersistenceConfig.InstallLocalDb", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SharedPersistenceConfig", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SharedPersistenceConfig", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "HasUi", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RunSetupSetFeaturesConfiguration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "PendingLaunchAction", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RunSetupHostViewConfiguration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RunSetupCommonServerConfiguration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RunSetupCommonServerConfiguration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "LaunchAction.Install", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SharedPersistenceConfig != null ? SharedPersistenceConfig.DbUserPasswordSecure : null", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RunSetupPostgreSqlConfiguration", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SharedPersistenceConfig != null ? SharedPersistenceConfig.DbUserName : string.Empty", StringComparison.Ordinal) && RunInstallServerSPWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 15;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new RunInstallServerSPWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            return null;
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public RunInstallServerSPWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount;
            public RunInstallServerSPWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext1 : RunInstallServerSPWF_TypedDataContext0 {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool HasUi;
            protected LaunchAction PendingLaunchAction;
            public RunInstallServerSPWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected RunSetupInstallServerConfiguration Configuration {
                get {
                    return ((RunSetupInstallServerConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.HasUi = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.PendingLaunchAction = ((LaunchAction)(this.GetVariableValue((1 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.HasUi);
                this.SetVariableValue((1 + this.locationsOffset), this.PendingLaunchAction);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(RunSetupInstallServerConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 3)].Type != typeof(SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "HasUi") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "PendingLaunchAction") 
                            || (locationReferences[(offset + 1)].Type != typeof(LaunchAction)))) {
                    return false;
                }
                return RunInstallServerSPWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext1_ForReadOnly : RunInstallServerSPWF_TypedDataContext0_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool HasUi;
            protected LaunchAction PendingLaunchAction;
            public RunInstallServerSPWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected RunSetupInstallServerConfiguration Configuration {
                get {
                    return ((RunSetupInstallServerConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.HasUi = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.PendingLaunchAction = ((LaunchAction)(this.GetVariableValue((1 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                expectedLocationsCount = 4;
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(RunSetupInstallServerConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 3)].Type != typeof(SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "HasUi") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "PendingLaunchAction") 
                            || (locationReferences[(offset + 1)].Type != typeof(LaunchAction)))) {
                    return false;
                }
                return RunInstallServerSPWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext2 : RunInstallServerSPWF_TypedDataContext1 {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool UseSharedPersistence;
            public RunInstallServerSPWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            protected override void GetValueTypeValues() {
                this.UseSharedPersistence = ((bool)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((4 + this.locationsOffset), this.UseSharedPersistence);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "UseSharedPersistence") 
                            || (locationReferences[(offset + 4)].Type != typeof(bool)))) {
                    return false;
                }
                return RunInstallServerSPWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [GeneratedCodeAttribute("System.Activities", "4.0.0.0"), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        class RunInstallServerSPWF_TypedDataContext2_ForReadOnly : RunInstallServerSPWF_TypedDataContext1_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool UseSharedPersistence;
            public RunInstallServerSPWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunInstallServerSPWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => (SharedPersistenceConfig != null);
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public bool __Expr0Get() {
                return (SharedPersistenceConfig != null);
            }
            
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<LaunchAction>> expression = () => LaunchAction.Install;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public LaunchAction __Expr1Get() {
                return LaunchAction.Install;
            }
            
            public LaunchAction ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => (!UseSharedPersistence || SharedPersistenceConfig.InstallLocalDb);
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public bool __Expr2Get() {
                return (!UseSharedPersistence || SharedPersistenceConfig.InstallLocalDb);
            }
            
            public bool ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupInstallServerConfiguration>> expression = () => Configuration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupInstallServerConfiguration __Expr3Get() {
                return Configuration;
            }
            
            public RunSetupInstallServerConfiguration ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<SharedPersistenceConfiguration>> expression = () => SharedPersistenceConfig;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public SharedPersistenceConfiguration __Expr4Get() {
                return SharedPersistenceConfig;
            }
            
            public SharedPersistenceConfiguration ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<SharedPersistenceConfiguration>> expression = () => SharedPersistenceConfig;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public SharedPersistenceConfiguration __Expr5Get() {
                return SharedPersistenceConfig;
            }
            
            public SharedPersistenceConfiguration ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => HasUi;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public bool __Expr6Get() {
                return HasUi;
            }
            
            public bool ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupSetFeaturesConfiguration>> expression = () => Configuration.RunSetupSetFeaturesConfiguration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupSetFeaturesConfiguration __Expr7Get() {
                return Configuration.RunSetupSetFeaturesConfiguration;
            }
            
            public RunSetupSetFeaturesConfiguration ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<LaunchAction>> expression = () => PendingLaunchAction;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public LaunchAction __Expr8Get() {
                return PendingLaunchAction;
            }
            
            public LaunchAction ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupHostViewConfiguration>> expression = () => Configuration.RunSetupHostViewConfiguration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupHostViewConfiguration __Expr9Get() {
                return Configuration.RunSetupHostViewConfiguration;
            }
            
            public RunSetupHostViewConfiguration ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupCommonServerConfiguration>> expression = () => Configuration.RunSetupCommonServerConfiguration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupCommonServerConfiguration __Expr10Get() {
                return Configuration.RunSetupCommonServerConfiguration;
            }
            
            public RunSetupCommonServerConfiguration ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupCommonServerConfiguration>> expression = () => Configuration.RunSetupCommonServerConfiguration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupCommonServerConfiguration __Expr11Get() {
                return Configuration.RunSetupCommonServerConfiguration;
            }
            
            public RunSetupCommonServerConfiguration ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<LaunchAction>> expression = () => LaunchAction.Install;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public LaunchAction __Expr12Get() {
                return LaunchAction.Install;
            }
            
            public LaunchAction ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> expression = () => ((SharedPersistenceConfig != null) 
                            ? SharedPersistenceConfig.DbUserPasswordSecure : null);
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public System.Security.SecureString __Expr13Get() {
                return ((SharedPersistenceConfig != null) 
                            ? SharedPersistenceConfig.DbUserPasswordSecure : null);
            }
            
            public System.Security.SecureString ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupPostgreSqlConfiguration>> expression = () => Configuration.RunSetupPostgreSqlConfiguration;
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public RunSetupPostgreSqlConfiguration __Expr14Get() {
                return Configuration.RunSetupPostgreSqlConfiguration;
            }
            
            public RunSetupPostgreSqlConfiguration ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expression = () => ((SharedPersistenceConfig != null) 
                            ? SharedPersistenceConfig.DbUserName : string.Empty);
                return this.RewriteExpressionTree(expression);
            }
            
            [DebuggerHidden()]
            public string __Expr15Get() {
                return ((SharedPersistenceConfig != null) 
                            ? SharedPersistenceConfig.DbUserName : string.Empty);
            }
            
            public string ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            protected override void GetValueTypeValues() {
                this.UseSharedPersistence = ((bool)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 5))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "UseSharedPersistence") 
                            || (locationReferences[(offset + 4)].Type != typeof(bool)))) {
                    return false;
                }
                return RunInstallServerSPWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
