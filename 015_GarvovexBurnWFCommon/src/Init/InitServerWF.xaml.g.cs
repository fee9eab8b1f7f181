namespace Garvovex.Burn.WF.Common.Init {
    using System.Activities.XamlIntegration;
    #pragma warning disable 1591
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public partial class InitServerWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.IInitConfiguration> _Configuration;
        
        private System.Activities.InArgument<bool> _HasUi;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> _RunSetupConfiguration;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments> _BundleConfiguration;
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;

        private void BeforeInitializeComponent(
                    ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(InitServerWF), this);
            isInitialized = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if ((isInitialized == true)) {
                return;
            }
            string resourceName = this.FindResource();
            global::System.IO.Stream stream = typeof(InitServerWF).Assembly.GetManifestResourceStream(resourceName);
            global::System.Xml.XmlReader activityXamlReader = null;
            global::System.Xaml.XamlReader innerReader = null;
            global::System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                global::System.Xaml.XamlSchemaContext schemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                activityXamlReader = global::System.Xml.XmlReader.Create(stream);
                global::System.Xaml.XamlXmlReaderSettings xamlSettings = new global::System.Xaml.XamlXmlReaderSettings();
                xamlSettings.LocalAssembly = typeof(InitServerWF).Assembly;
                xamlSettings.AllowProtectedMembersOnRoot = true;
                innerReader = new global::System.Xaml.XamlXmlReader(activityXamlReader, schemaContext, xamlSettings);
                global::System.Xaml.XamlObjectWriterSettings writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InitServerWF));
                objectWriter = new global::System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                global::System.Xaml.XamlServices.Transform(innerReader, objectWriter);
            }
            finally {
                if ((activityXamlReader != null)) {
                    ((global::System.IDisposable)(activityXamlReader)).Dispose();
                }
                if ((innerReader != null)) {
                    ((global::System.IDisposable)(innerReader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((global::System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(InitServerWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                string resourceName = resourceNames[i];
                if ((resourceName.Contains(".InitServerWF.g.xaml") 
                            || resourceName.Equals("InitServerWF.g.xaml"))) {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = InitServerWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[1] == null)) {
                    temp[1] = new InitServerWF_TypedDataContext2(locations, activityContext, true);
                }
                InitServerWF_TypedDataContext2 dataContext = ((InitServerWF_TypedDataContext2)(temp[1]));
                return dataContext.GetLocation<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[2] == null)) {
                    temp[2] = new InitServerWF_TypedDataContext3(locations, activityContext, true);
                }
                InitServerWF_TypedDataContext3 dataContext = ((InitServerWF_TypedDataContext3)(temp[2]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.ServiceStateEnum>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[3] == null)) {
                    temp[3] = new InitServerWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext3_ForReadOnly)(temp[3])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[3] == null)) {
                    temp[3] = new InitServerWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext3_ForReadOnly)(temp[3])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[2] == null)) {
                    temp[2] = new InitServerWF_TypedDataContext3(locations, activityContext, true);
                }
                InitServerWF_TypedDataContext3 dataContext = ((InitServerWF_TypedDataContext3)(temp[2]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr6Get, dataContext.ValueType___Expr6Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[3] == null)) {
                    temp[3] = new InitServerWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext3_ForReadOnly)(temp[3])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext3.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[2] == null)) {
                    temp[2] = new InitServerWF_TypedDataContext3(locations, activityContext, true);
                }
                InitServerWF_TypedDataContext3 dataContext = ((InitServerWF_TypedDataContext3)(temp[2]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[1] == null)) {
                    temp[1] = new InitServerWF_TypedDataContext2(locations, activityContext, true);
                }
                InitServerWF_TypedDataContext2 dataContext = ((InitServerWF_TypedDataContext2)(temp[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                CompiledDataContext[] temp = InitServerWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 4);
                if ((temp[0] == null)) {
                    temp[0] = new InitServerWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerWF_TypedDataContext2_ForReadOnly)(temp[0])).ValueType___Expr20Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                InitServerWF_TypedDataContext2 dataContext = new InitServerWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set);
            }
            if ((expressionId == 3)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.ServiceStateEnum>(dataContext.ValueType___Expr3Get, dataContext.ValueType___Expr3Set);
            }
            if ((expressionId == 4)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr6Get, dataContext.ValueType___Expr6Set);
            }
            if ((expressionId == 7)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set);
            }
            if ((expressionId == 9)) {
                InitServerWF_TypedDataContext2 dataContext = new InitServerWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set);
            }
            if ((expressionId == 10)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr20Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "BundleConfiguration == null"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "BundleConfiguration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (InitServerWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RepositoryServiceState"))) {
                if (InitServerWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServiceNameConstants.Repository"))) {
                if (InitServerWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RepositoryServiceState == ServiceStateEnum.Running || RepositoryServiceState == Se" +
                            "rviceStateEnum.None"))) {
                if (InitServerWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ExistingSetup.ServicesAreRunning"))) {
                if (InitServerWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "\"Init StartServices\""))) {
                if (InitServerWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ExistingSetup.ServicesAreRunning"))) {
                if (InitServerWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ContentServiceExists"))) {
                if (InitServerWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "HasUi"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ProductConfiguration.PendingLaunchAction"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 15;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 16;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 17;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 18;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 19;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InitServerWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 20;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                InitServerWF_TypedDataContext2 dataContext = new InitServerWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                InitServerWF_TypedDataContext3_ForReadOnly dataContext = new InitServerWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                InitServerWF_TypedDataContext3 dataContext = new InitServerWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                InitServerWF_TypedDataContext2 dataContext = new InitServerWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                InitServerWF_TypedDataContext2_ForReadOnly dataContext = new InitServerWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr20GetTree();
            }
            return null;
        }

    #region DataContextClasses

        /// <summary>
        /// Base class for the data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext0 : CompiledDataContext {
            private int locationsOffset;
            
            private static int expectedLocationsCount;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                InitServerWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Base class for the ReadOnly data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            private int locationsOffset;
            
            private static int expectedLocationsCount;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext0_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                InitServerWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Base class for the data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext1 : InitServerWF_TypedDataContext0 {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool HasUi;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Expression-only Variable 'BundleConfiguration' of type 'global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments BundleConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments)(this.GetVariableValue(0 + this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(0 + this.locationsOffset, value);
                }
            }
            
            /// <summary>
            /// Expression-only Variable 'RunSetupConfiguration' of type 'global::Garvovex.Burn.Common.Config.RunSetupConfiguration'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.RunSetupConfiguration RunSetupConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue(0 + 2 + this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(0 + 2 + this.locationsOffset, value);
                }
            }
            
            /// <summary>
            /// Expression-only Variable 'Configuration' of type 'global::Garvovex.Burn.Common.Config.IInitConfiguration'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.IInitConfiguration Configuration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(0 + 3 + this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(0 + 3 + this.locationsOffset, value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Gets all the variables in this expression as ValueType values off of their concrete locations.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.HasUi = ((bool)(this.GetVariableValue(1 + this.locationsOffset)));
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Sets all the values for all the get-type variables in this expression back onto their concrete locations.
            /// </summary>
            protected override void SetValueTypeValues() {
                this.SetVariableValue(1 + this.locationsOffset, this.HasUi);
                base.SetValueTypeValues();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                InitServerWF_TypedDataContext1.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 0)].Name != "BundleConfiguration") 
                            || (locationReferences[(offset + 0)].Type != typeof(global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "RunSetupConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Garvovex.Burn.Common.Config.IInitConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "HasUi") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Base class for the ReadOnly data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext1_ForReadOnly : InitServerWF_TypedDataContext0_ForReadOnly {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool HasUi;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext1_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Expression-only Variable 'BundleConfiguration' of type 'global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments BundleConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments)(this.GetVariableValue(0 + this.locationsOffset)));
                }
            }
            
            /// <summary>
            /// Expression-only Variable 'RunSetupConfiguration' of type 'global::Garvovex.Burn.Common.Config.RunSetupConfiguration'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.RunSetupConfiguration RunSetupConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue(0 + 2 + this.locationsOffset)));
                }
            }
            
            /// <summary>
            /// Expression-only Variable 'Configuration' of type 'global::Garvovex.Burn.Common.Config.IInitConfiguration'
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.IInitConfiguration Configuration {
                get {
                    return ((global::Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(0 + 3 + this.locationsOffset)));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            /// <summary>
            /// Gets all the variables in this expression as ValueType values off of their concrete locations.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.HasUi = ((bool)(this.GetVariableValue(1 + this.locationsOffset)));
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                InitServerWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[(offset + 0)].Name != "BundleConfiguration") 
                            || (locationReferences[(offset + 0)].Type != typeof(global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "RunSetupConfiguration") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Garvovex.Burn.Common.Config.IInitConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "HasUi") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Base class for the data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext2 : InitServerWF_TypedDataContext1 {
            private int locationsOffset;
            
            private static int expectedLocationsCount;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Expression-only Variable 'ServerBundleConfiguration' of type 'global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments'
            /// </summary>
            protected global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue(0 + 4 + this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(0 + 4 + this.locationsOffset, value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>> expressionToRewrite = () => this.ServerBundleConfiguration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments __Expr2Get() {
                return this.ServerBundleConfiguration;
            }
            
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr2Set(global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments value) {
                this.ServerBundleConfiguration = value;
            }
            
            public void ValueType___Expr2Set(global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments value) {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => this.Configuration.ContentServiceExists;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr9Get() {
                return this.Configuration.ContentServiceExists;
            }
            
            public bool ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(bool value) {
                this.Configuration.ContentServiceExists = value;
            }
            
            public void ValueType___Expr9Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                InitServerWF_TypedDataContext2.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Base class for the ReadOnly data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext2_ForReadOnly : InitServerWF_TypedDataContext1_ForReadOnly {
            private int locationsOffset;
            
            private static int expectedLocationsCount;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext2_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Expression-only Variable 'ServerBundleConfiguration' of type 'global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments'
            /// </summary>
            protected global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration {
                get {
                    return ((global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue(0 + 4 + this.locationsOffset)));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => (this.BundleConfiguration == null);
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get() {
                return (this.BundleConfiguration == null);
            }
            
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments>> expressionToRewrite = () => this.BundleConfiguration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments __Expr1Get() {
                return this.BundleConfiguration;
            }
            
            public global::Garvovex.Burn.Common.Config.Bundle.BaseCommandLineArguments ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => this.HasUi;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr10Get() {
                return this.HasUi;
            }
            
            public bool ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr11Get() {
                return string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
            }
            
            public bool ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IInitConfiguration>> expressionToRewrite = () => this.Configuration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.IInitConfiguration __Expr12Get() {
                return this.Configuration;
            }
            
            public global::Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>> expressionToRewrite = () => this.ServerBundleConfiguration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments __Expr13Get() {
                return this.ServerBundleConfiguration;
            }
            
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionToRewrite = () => this.Configuration.ProductConfiguration.PendingLaunchAction;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr14Get() {
                return this.Configuration.ProductConfiguration.PendingLaunchAction;
            }
            
            public global::Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IInitConfiguration>> expressionToRewrite = () => this.Configuration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.IInitConfiguration __Expr15Get() {
                return this.Configuration;
            }
            
            public global::Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IInitConfiguration>> expressionToRewrite = () => this.Configuration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.IInitConfiguration __Expr16Get() {
                return this.Configuration;
            }
            
            public global::Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>> expressionToRewrite = () => this.ServerBundleConfiguration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments __Expr17Get() {
                return this.ServerBundleConfiguration;
            }
            
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IInitConfiguration>> expressionToRewrite = () => this.Configuration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.IInitConfiguration __Expr18Get() {
                return this.Configuration;
            }
            
            public global::Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments>> expressionToRewrite = () => this.ServerBundleConfiguration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments __Expr19Get() {
                return this.ServerBundleConfiguration;
            }
            
            public global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IInitConfiguration>> expressionToRewrite = () => this.Configuration;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Config.IInitConfiguration __Expr20Get() {
                return this.Configuration;
            }
            
            public global::Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                InitServerWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 4)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 4)].Type != typeof(global::Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Base class for the data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext3 : InitServerWF_TypedDataContext2 {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Garvovex.Burn.Common.Enums.ServiceStateEnum RepositoryServiceState;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ServiceStateEnum>> expressionToRewrite = () => this.RepositoryServiceState;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public global::Garvovex.Burn.Common.Enums.ServiceStateEnum __Expr3Get() {
                return this.RepositoryServiceState;
            }
            
            public global::Garvovex.Burn.Common.Enums.ServiceStateEnum ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(global::Garvovex.Burn.Common.Enums.ServiceStateEnum value) {
                this.RepositoryServiceState = value;
            }
            
            public void ValueType___Expr3Set(global::Garvovex.Burn.Common.Enums.ServiceStateEnum value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => this.Configuration.ExistingSetup.ServicesAreRunning;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr6Get() {
                return this.Configuration.ExistingSetup.ServicesAreRunning;
            }
            
            public bool ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr6Set(bool value) {
                this.Configuration.ExistingSetup.ServicesAreRunning = value;
            }
            
            public void ValueType___Expr6Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => this.Configuration.ExistingSetup.ServicesAreRunning;
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr8Get() {
                return this.Configuration.ExistingSetup.ServicesAreRunning;
            }
            
            public bool ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(bool value) {
                this.Configuration.ExistingSetup.ServicesAreRunning = value;
            }
            
            public void ValueType___Expr8Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }

            /// <summary>
            /// Gets all the variables in this expression as ValueType values off of their concrete locations.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.RepositoryServiceState = ((Garvovex.Burn.Common.Enums.ServiceStateEnum)(this.GetVariableValue(0 + 5 + this.locationsOffset)));
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Sets all the values for all the get-type variables in this expression back onto their concrete locations.
            /// </summary>
            protected override void SetValueTypeValues() {
                this.SetVariableValue(0 + 5 + this.locationsOffset, this.RepositoryServiceState);
                base.SetValueTypeValues();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 6))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 6);
                }
                InitServerWF_TypedDataContext3.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "RepositoryServiceState") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.ServiceStateEnum)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Base class for the ReadOnly data context class.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InitServerWF_TypedDataContext3_ForReadOnly : InitServerWF_TypedDataContext2_ForReadOnly {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Garvovex.Burn.Common.Enums.ServiceStateEnum RepositoryServiceState;

            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, 
                        global::System.Activities.ActivityContext activityContext, 
                        bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.Location> locations, 
                        bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - InitServerWF_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Verifies that the expression is valid for this type and computes the offset of this expression from the rest.
            /// </summary>
            public InitServerWF_TypedDataContext3_ForReadOnly(
                        global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities,  global::System.Activities.ActivityContext activityContext,  global::System.Activities.Activity compiledRoot,  bool forImplementation,  int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// Sets the offset of this expression from the other expressions that it is serialized with.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<string>> expressionToRewrite = () => "GarvovexSenseRepositoryService";
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr4Get() {
                return "GarvovexSenseRepositoryService";
            }
            
            public string ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<bool>> expressionToRewrite = () => ((this.RepositoryServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.Running) 
                            || (this.RepositoryServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.None));
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr5Get() {
                return ((this.RepositoryServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.Running) 
                            || (this.RepositoryServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.None));
            }
            
            public bool ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                global::System.Linq.Expressions.Expression<System.Func<string>> expressionToRewrite = () => "Init StartServices";
                return base.RewriteExpressionTree(expressionToRewrite);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr7Get() {
                return "Init StartServices";
            }
            
            public string ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            /// <summary>
            /// Gets all the variables in this expression as ValueType values off of their concrete locations.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.RepositoryServiceState = ((Garvovex.Burn.Common.Enums.ServiceStateEnum)(this.GetVariableValue(0 + 5 + this.locationsOffset)));
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Initializes the expression by ensuring that it is type-compatible with the rest of the expressions that it's serialized together.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 6))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 6);
                }
                InitServerWF_TypedDataContext3_ForReadOnly.expectedLocationsCount = 6;
                if (((locationReferences[(offset + 5)].Name != "RepositoryServiceState") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.ServiceStateEnum)))) {
                    return false;
                }
                return InitServerWF_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        #endregion
    }
}
