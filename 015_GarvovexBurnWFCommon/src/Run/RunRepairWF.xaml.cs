#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Run {
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RunRepairWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupRepairConfiguration> _Configuration;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.IInitConfiguration> _InitConfiguration;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.IsolatedConfiguration> _IsolatedConfiguration;

        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return ;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RunRepairWF), this);
            isInitialized = true;
        }
        
        private bool forImplementation = true;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RunRepairWF() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupRepairConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.IInitConfiguration> InitConfiguration {
            get {
                return this._InitConfiguration;
            }
            set {
                this._InitConfiguration = value;
            }
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.IsolatedConfiguration> IsolatedConfiguration {
            get {
                return this._IsolatedConfiguration;
            }
            set {
                this._IsolatedConfiguration = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return ;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return ;
            }
            string resourceLocater = this.FindResource();
            System.IO.Stream stream = typeof(RunRepairWF).Assembly.GetManifestResourceStream(resourceLocater);
            System.Xml.XmlReader xamlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunRepairWF));
                writer = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(reader, writer);
            }
            finally {
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((writer != null)) {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            System.Collections.Generic.IEnumerable<string> resources = typeof(RunRepairWF).Assembly.GetManifestResourceNames();
            foreach (string r in resources) {
                if ((r.Contains(".RunRepairWF.g.xaml") || r.Equals("RunRepairWF.g.xaml"))) {
                    return r;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = RunRepairWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new RunRepairWF_TypedDataContext2(locations, activityContext, true);
                }
                RunRepairWF_TypedDataContext2 context = ((RunRepairWF_TypedDataContext2)(compiledDataContextCache[1]));
                return context.GetLocation<System.Boolean>(context.ValueType___Expr9Get, context.ValueType___Expr9Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new RunRepairWF_TypedDataContext2(locations, activityContext, true);
                }
                RunRepairWF_TypedDataContext2 context = ((RunRepairWF_TypedDataContext2)(compiledDataContextCache[1]));
                return context.GetLocation<System.String>(context.ValueType___Expr15Get, context.ValueType___Expr15Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 16)) {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunRepairWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RunRepairWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr16Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                RunRepairWF_TypedDataContext2 context = new RunRepairWF_TypedDataContext2(locations, true);
                return context.GetLocation<System.Boolean>(context.ValueType___Expr9Get, context.ValueType___Expr9Set);
            }
            if ((expressionId == 10)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                RunRepairWF_TypedDataContext2 context = new RunRepairWF_TypedDataContext2(locations, true);
                return context.GetLocation<System.String>(context.ValueType___Expr15Get, context.ValueType___Expr15Set);
            }
            if ((expressionId == 16)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locations, true);
                return context.ValueType___Expr16Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if ((((isReference == false) 
                        && (expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 0;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "String.Format(\"{0}{1}{2}\", ProgramDataPath, FileConstants.PROGRAM_DATA_QLIKVIEW_FOLDER" +
                            ", FileConstants.HOST_CFG_FILE_NAME)")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 1;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "LaunchAction.Repair")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 2;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "LaunchAction.Repair")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 3;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "InitConfiguration.ExistingSetup.RepositoryRoleIsCentral")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 4;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "InitConfiguration.ExistingSetup.RepositoryRoleIsCentral ? \"1\" : \"0\"")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 5;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "InitConfiguration.ExistingSetup.ServicesAreRunning ? \"0\" : \"1\"")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 6;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "InitConfiguration.ExistingSetup.DestinationEntity.Destination")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 7;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "LaunchAction.Repair")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 8;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "HostCfgExist")) 
                        && RunRepairWF_TypedDataContext2.Validate(locations, true, 0))) {
                expressionId = 9;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "HostCfgPath")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 10;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "HostCfgExist")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 11;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "InitConfiguration.HostNameConfiguration.DefaultHostName")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 12;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "IsolatedConfiguration == null")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 13;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "IsolatedConfiguration.CreateDesktopShortcuts ? \"1\" : \"0\"")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 14;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "Hostname")) 
                        && RunRepairWF_TypedDataContext2.Validate(locations, true, 0))) {
                expressionId = 15;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "Hostname")) 
                        && RunRepairWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 16;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                RunRepairWF_TypedDataContext2 context = new RunRepairWF_TypedDataContext2(locationReferences);
                return context.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                RunRepairWF_TypedDataContext2 context = new RunRepairWF_TypedDataContext2(locationReferences);
                return context.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                RunRepairWF_TypedDataContext2_ForReadOnly context = new RunRepairWF_TypedDataContext2_ForReadOnly(locationReferences);
                return context.__Expr16GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunRepairWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunRepairWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext1 : RunRepairWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunRepairWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IInitConfiguration InitConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(locationsOffset)));
                }
                set {
                    this.SetVariableValue(locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupRepairConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupRepairConfiguration)(this.GetVariableValue((1 
                                    + locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.IsolatedConfiguration IsolatedConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IsolatedConfiguration)(this.GetVariableValue((2 
                                    + locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "InitConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IInitConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupRepairConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "IsolatedConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.IsolatedConfiguration)))) {
                    return false;
                }
                return RunRepairWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext1_ForReadOnly : RunRepairWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunRepairWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IInitConfiguration InitConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupRepairConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupRepairConfiguration)(this.GetVariableValue((1 
                                    + locationsOffset))));
                }
            }
            
            protected Garvovex.Burn.Common.Config.IsolatedConfiguration IsolatedConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IsolatedConfiguration)(this.GetVariableValue((2 
                                    + locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 3))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 3);
                }
                expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "InitConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IInitConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupRepairConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "IsolatedConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.IsolatedConfiguration)))) {
                    return false;
                }
                return RunRepairWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext2 : RunRepairWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool HostCfgExist;
            
            protected Garvovex.Burn.Common.Enums.PersistenceModeEnum PersistenceMode;
            
            public RunRepairWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string ProgramDataPath {
                get {
                    return ((string)(this.GetVariableValue((4 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + locationsOffset), value);
                }
            }
            
            protected string HostCfgPath {
                get {
                    return ((string)(this.GetVariableValue((5 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((5 + locationsOffset), value);
                }
            }
            
            protected string Hostname {
                get {
                    return ((string)(this.GetVariableValue((7 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> expressionTree = () => HostCfgExist;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr9Get() {
                return HostCfgExist;
            }
            
            public bool ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(bool value) {
                HostCfgExist = value;
            }
            
            public void ValueType___Expr9Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => Hostname;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr15Get() {
                return Hostname;
            }
            
            public string ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr15Set(string value) {
                Hostname = value;
            }
            
            public void ValueType___Expr15Set(string value) {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues() {
                HostCfgExist = ((bool)(this.GetVariableValue((3 + locationsOffset))));
                PersistenceMode = ((Garvovex.Burn.Common.Enums.PersistenceModeEnum)(this.GetVariableValue((6 
                                + locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((3 + locationsOffset), HostCfgExist);
                this.SetVariableValue((6 + locationsOffset), PersistenceMode);
                base.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                expectedLocationsCount = 8;
                if (((locationReferences[(offset + 4)].Name != "ProgramDataPath") 
                            || (locationReferences[(offset + 4)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "HostCfgPath") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "Hostname") 
                            || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "HostCfgExist") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "PersistenceMode") 
                            || (locationReferences[(offset + 6)].Type != typeof(Garvovex.Burn.Common.Enums.PersistenceModeEnum)))) {
                    return false;
                }
                return RunRepairWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunRepairWF_TypedDataContext2_ForReadOnly : RunRepairWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool HostCfgExist;
            
            protected Garvovex.Burn.Common.Enums.PersistenceModeEnum PersistenceMode;
            
            public RunRepairWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunRepairWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string ProgramDataPath {
                get {
                    return ((string)(this.GetVariableValue((4 + locationsOffset))));
                }
            }
            
            protected string HostCfgPath {
                get {
                    return ((string)(this.GetVariableValue((5 + locationsOffset))));
                }
            }
            
            protected string Hostname {
                get {
                    return ((string)(this.GetVariableValue((7 + locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual new void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr0Get() {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            }
            
            public string ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => string.Format("{0}{1}{2}", ProgramDataPath, Garvovex.Burn.Common.Constants.FileConstants.PROGRAM_DATA_QLIKVIEW_FOLDER, Garvovex.Burn.Common.Constants.FileConstants.HOST_CFG_FILE_NAME);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr1Get() {
                return string.Format("{0}{1}{2}", ProgramDataPath, Garvovex.Burn.Common.Constants.FileConstants.PROGRAM_DATA_QLIKVIEW_FOLDER, Garvovex.Burn.Common.Constants.FileConstants.HOST_CFG_FILE_NAME);
            }
            
            public string ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionTree = () => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr2Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionTree = () => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr3Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> expressionTree = () => InitConfiguration.ExistingSetup.RepositoryRoleIsCentral;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return InitConfiguration.ExistingSetup.RepositoryRoleIsCentral;
            }
            
            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => (InitConfiguration.ExistingSetup.RepositoryRoleIsCentral ? "1" : "0");
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr5Get() {
                if (InitConfiguration.ExistingSetup.RepositoryRoleIsCentral) {
                    return "1";
                }
                else {
                    return "0";
                }
            }
            
            public string ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => (InitConfiguration.ExistingSetup.ServicesAreRunning ? "0" : "1");
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr6Get() {
                if (InitConfiguration.ExistingSetup.ServicesAreRunning) {
                    return "0";
                }
                else {
                    return "1";
                }
            }
            
            public string ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => InitConfiguration.ExistingSetup.DestinationEntity.Destination;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr7Get() {
                return InitConfiguration.ExistingSetup.DestinationEntity.Destination;
            }
            
            public string ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionTree = () => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr8Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => HostCfgPath;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr10Get() {
                return HostCfgPath;
            }
            
            public string ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> expressionTree = () => HostCfgExist;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr11Get() {
                return HostCfgExist;
            }
            
            public bool ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => InitConfiguration.HostNameConfiguration.DefaultHostName;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr12Get() {
                return InitConfiguration.HostNameConfiguration.DefaultHostName;
            }
            
            public string ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> expressionTree = () => (IsolatedConfiguration == null);
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return (IsolatedConfiguration == null);
            }
            
            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => (IsolatedConfiguration.CreateDesktopShortcuts ? "1" : "0");
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr14Get() {
                if (IsolatedConfiguration.CreateDesktopShortcuts) {
                    return "1";
                }
                else {
                    return "0";
                }
            }
            
            public string ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> expressionTree = () => Hostname;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr16Get() {
                return Hostname;
            }
            
            public string ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            protected override void GetValueTypeValues() {
                HostCfgExist = ((bool)(this.GetVariableValue((3 + locationsOffset))));
                PersistenceMode = ((Garvovex.Burn.Common.Enums.PersistenceModeEnum)(this.GetVariableValue((6 
                                + locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                expectedLocationsCount = 8;
                if (((locationReferences[(offset + 4)].Name != "ProgramDataPath") 
                            || (locationReferences[(offset + 4)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "HostCfgPath") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "Hostname") 
                            || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "HostCfgExist") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "PersistenceMode") 
                            || (locationReferences[(offset + 6)].Type != typeof(Garvovex.Burn.Common.Enums.PersistenceModeEnum)))) {
                    return false;
                }
                return RunRepairWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
