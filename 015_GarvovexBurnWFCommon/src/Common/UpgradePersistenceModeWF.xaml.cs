namespace Garvovex.Burn.WF.Common.Common {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Constants;
    using Garvovex.Burn.Common.Enums;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.Common.Sense.Constants;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class UpgradePersistenceModeWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private InOutArgument<InputMessage> _InputMessageOut;

        private InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration> _Configuration;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(UpgradePersistenceModeWF), this);
            isInitialized = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public UpgradePersistenceModeWF() {
            this.InitializeComponent();
        }

        public InOutArgument<InputMessage> InputMessageOut {
            get {
                return this._InputMessageOut;
            }
            set {
                this._InputMessageOut = value;
            }
        }
        
        public InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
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
            if (isInitialized) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(UpgradePersistenceModeWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xamlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(UpgradePersistenceModeWF));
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
            string[] resources = typeof(UpgradePersistenceModeWF).Assembly.GetManifestResourceNames();
            foreach (string resource in resources) {
                if ((resource.Contains(".UpgradePersistenceModeWF.g.xaml") || resource.Equals("UpgradePersistenceModeWF.g.xaml"))) {
                    return resource;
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
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = UpgradePersistenceModeWF_TypedDataContext0.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_0 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_0[0] == null)) {
                    _cacheHelperCompiledDataContext_0[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_0 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_0[0]));
                return _typedDataContext_0.GetLocation(new System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(_typedDataContext_0.ValueType___Expr0Get), new System.Action<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(_typedDataContext_0.ValueType___Expr0Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_1 = UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_1[1] == null)) {
                    _cacheHelperCompiledDataContext_1[1] = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_1 = ((UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly)(_cacheHelperCompiledDataContext_1[1]));
                return _typedDataContext_1.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_2 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_2[0] == null)) {
                    _cacheHelperCompiledDataContext_2[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_2 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_2[0]));
                return _typedDataContext_2.GetLocation(new System.Func<string>(_typedDataContext_2.ValueType___Expr2Get), new System.Action<string>(_typedDataContext_2.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_3 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_3[0] == null)) {
                    _cacheHelperCompiledDataContext_3[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_3 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_3[0]));
                return _typedDataContext_3.GetLocation(new System.Func<string>(_typedDataContext_3.ValueType___Expr3Get), new System.Action<string>(_typedDataContext_3.ValueType___Expr3Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_4 = UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_4[1] == null)) {
                    _cacheHelperCompiledDataContext_4[1] = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_4 = ((UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly)(_cacheHelperCompiledDataContext_4[1]));
                return _typedDataContext_4.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_5 = UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_5[1] == null)) {
                    _cacheHelperCompiledDataContext_5[1] = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_5 = ((UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly)(_cacheHelperCompiledDataContext_5[1]));
                return _typedDataContext_5.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_6 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_6[0] == null)) {
                    _cacheHelperCompiledDataContext_6[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_6 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_6[0]));
                return _typedDataContext_6.GetLocation(new System.Func<InputMessage>(_typedDataContext_6.ValueType___Expr6Get), new System.Action<InputMessage>(_typedDataContext_6.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_7 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_7[0] == null)) {
                    _cacheHelperCompiledDataContext_7[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_7 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_7[0]));
                return _typedDataContext_7.GetLocation(new System.Func<bool>(_typedDataContext_7.ValueType___Expr7Get), new System.Action<bool>(_typedDataContext_7.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_8 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_8[0] == null)) {
                    _cacheHelperCompiledDataContext_8[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_8 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_8[0]));
                return _typedDataContext_8.GetLocation(new System.Func<bool>(_typedDataContext_8.ValueType___Expr8Get), new System.Action<bool>(_typedDataContext_8.ValueType___Expr8Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_9 = UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_9[1] == null)) {
                    _cacheHelperCompiledDataContext_9[1] = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_9 = ((UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly)(_cacheHelperCompiledDataContext_9[1]));
                return _typedDataContext_9.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] _cacheHelperCompiledDataContext_10 = UpgradePersistenceModeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((_cacheHelperCompiledDataContext_10[0] == null)) {
                    _cacheHelperCompiledDataContext_10[0] = new UpgradePersistenceModeWF_TypedDataContext2(locations, activityContext, true);
                }
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_10 = ((UpgradePersistenceModeWF_TypedDataContext2)(_cacheHelperCompiledDataContext_10[0]));
                return _typedDataContext_10.GetLocation(new System.Func<InputMessage>(_typedDataContext_10.ValueType___Expr10Get), new System.Action<InputMessage>(_typedDataContext_10.ValueType___Expr10Set), expressionId, this.rootActivity, activityContext);
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_11 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_11.GetLocation(new System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(_typedDataContext_11.ValueType___Expr0Get), new System.Action<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(_typedDataContext_11.ValueType___Expr0Set));
            }
            if ((expressionId == 1)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_12 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, true);
                return _typedDataContext_12.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_13 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_13.GetLocation(new System.Func<string>(_typedDataContext_13.ValueType___Expr2Get), new System.Action<string>(_typedDataContext_13.ValueType___Expr2Set));
            }
            if ((expressionId == 3)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_14 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_14.GetLocation(new System.Func<string>(_typedDataContext_14.ValueType___Expr3Get), new System.Action<string>(_typedDataContext_14.ValueType___Expr3Set));
            }
            if ((expressionId == 4)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_15 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, true);
                return _typedDataContext_15.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_16 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, true);
                return _typedDataContext_16.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_17 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_17.GetLocation(new System.Func<InputMessage>(_typedDataContext_17.ValueType___Expr6Get), new System.Action<InputMessage>(_typedDataContext_17.ValueType___Expr6Set));
            }
            if ((expressionId == 7)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_18 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_18.GetLocation(new System.Func<bool>(_typedDataContext_18.ValueType___Expr7Get), new System.Action<bool>(_typedDataContext_18.ValueType___Expr7Set));
            }
            if ((expressionId == 8)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_19 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_19.GetLocation(new System.Func<bool>(_typedDataContext_19.ValueType___Expr8Get), new System.Action<bool>(_typedDataContext_19.ValueType___Expr8Set));
            }
            if ((expressionId == 9)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_20 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locations, true);
                return _typedDataContext_20.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_21 = new UpgradePersistenceModeWF_TypedDataContext2(locations, true);
                return _typedDataContext_21.GetLocation(new System.Func<InputMessage>(_typedDataContext_21.ValueType___Expr10Get), new System.Action<InputMessage>(_typedDataContext_21.ValueType___Expr10Set));
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId) {
            if ((isReference
                        && (((expressionText == "PersistenceMode") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 0) == 0))) {
                return true;
            }
            if (((isReference == false) 
                        && (((expressionText == "PersistenceMode") 
                        && UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) 
                        && (expressionId = 1) == 1))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "Version") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 2) == 2))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "InstalledVersion") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 3) == 3))) {
                return true;
            }
            if (((isReference == false) 
                        && (((expressionText == "new Version(InstalledVersion) >= new Version(Garvovex.Burn.Common.Sense.Constants." +
                        "VersionConstants.MinimumVersionForSyncToShared) && Configuration.ExistingSetup.Re" +
                        "positoryRoleIsCentral") 
                        && (UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) 
                        && (expressionId = 4) == 4))))) {
                return true;
            }
            if (((isReference == false) 
                        && (((expressionText == "new InputMessage { Action = ButtonEnum.LocalStorage}") 
                        && UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) 
                        && (expressionId = 5) == 5))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "InputMessageOut") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 6) == 6))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "Configuration.LocalStorageUiConfiguration.QuickUpgradeUiConfiguration.Server" +
                        "SetupQuickUpgradeUiConfiguration.IsSyncToSyncBelowSR2") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 7) == 7))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "Configuration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiC" +
                        "onfiguration.IsSyncToSharedUpgrade") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 8) == 8))) {
                return true;
            }
            if (((isReference == false) 
                        && (((expressionText == "new InputMessage { Action = ButtonEnum.SharedPersistence}") 
                        && UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) 
                        && (expressionId = 9) == 9))) {
                return true;
            }
            if ((isReference
                        && (((expressionText == "InputMessageOut") 
                        && UpgradePersistenceModeWF_TypedDataContext2.Validate(locations, true, 0)) 
                        && (expressionId = 10) == 10))) {
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_22 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_22.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_23 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return _typedDataContext_23.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_24 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_24.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_25 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_25.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_26 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return _typedDataContext_26.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_27 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return _typedDataContext_27.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_28 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_28.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_29 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_29.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_30 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_30.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly _typedDataContext_31 = new UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return _typedDataContext_31.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                UpgradePersistenceModeWF_TypedDataContext2 _typedDataContext_32 = new UpgradePersistenceModeWF_TypedDataContext2(locationReferences);
                return _typedDataContext_32.__Expr10GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public UpgradePersistenceModeWF_TypedDataContext0(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext0(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext1 : UpgradePersistenceModeWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public UpgradePersistenceModeWF_TypedDataContext1(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext1(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected InputMessage InputMessageOut {
                get {
                    return ((InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)))) {
                    return false;
                }
                return UpgradePersistenceModeWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly : UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected InputMessage InputMessageOut {
                get {
                    return ((InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)))) {
                    return false;
                }
                return UpgradePersistenceModeWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext2 : UpgradePersistenceModeWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Garvovex.Burn.Common.Enums.PersistenceModeEnum PersistenceMode;
            
            public UpgradePersistenceModeWF_TypedDataContext2(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext2(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext2(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string Version {
                get {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            protected string InstalledVersion {
                get {
                    return ((string)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>> exprTree = (() => this.PersistenceMode);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.PersistenceModeEnum __Expr0Get() {
                return this.PersistenceMode;
            }
            
            public Garvovex.Burn.Common.Enums.PersistenceModeEnum ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr0Set(Garvovex.Burn.Common.Enums.PersistenceModeEnum value) {
                this.PersistenceMode = value;
            }
            
            public void ValueType___Expr0Set(Garvovex.Burn.Common.Enums.PersistenceModeEnum value) {
                this.GetValueTypeValues();
                this.__Expr0Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.Version);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr2Get() {
                return this.Version;
            }
            
            public string ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr2Set(string value) {
                this.Version = value;
            }
            
            public void ValueType___Expr2Set(string value) {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.InstalledVersion);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr3Get() {
                return this.InstalledVersion;
            }
            
            public string ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(string value) {
                this.InstalledVersion = value;
            }
            
            public void ValueType___Expr3Set(string value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> exprTree = (() => this.InputMessageOut);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr6Get() {
                return this.InputMessageOut;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr6Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            public void ValueType___Expr6Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.Configuration.LocalStorageUiConfiguration.QuickUpgradeUiConfiguration.ServerSetupQuickUpgradeUiConfiguration.IsSyncToSyncBelowSR2);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get() {
                return this.Configuration.LocalStorageUiConfiguration.QuickUpgradeUiConfiguration.ServerSetupQuickUpgradeUiConfiguration.IsSyncToSyncBelowSR2;
            }
            
            public bool ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(bool value) {
                this.Configuration.LocalStorageUiConfiguration.QuickUpgradeUiConfiguration.ServerSetupQuickUpgradeUiConfiguration.IsSyncToSyncBelowSR2 = value;
            }
            
            public void ValueType___Expr7Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.Configuration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.IsSyncToSharedUpgrade);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr8Get() {
                return this.Configuration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.IsSyncToSharedUpgrade;
            }
            
            public bool ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(bool value) {
                this.Configuration.SharedPersistenceUiConfiguration.SharedPersistenceUpgradeUiConfiguration.IsSyncToSharedUpgrade = value;
            }
            
            public void ValueType___Expr8Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> exprTree = (() => this.InputMessageOut);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr10Get() {
                return this.InputMessageOut;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr10Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            public void ValueType___Expr10Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues() {
                this.PersistenceMode = ((Garvovex.Burn.Common.Enums.PersistenceModeEnum)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((2 + this.locationsOffset), this.PersistenceMode);
                base.SetValueTypeValues();
            }
            
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "Version") 
                            || (locationReferences[(offset + 3)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "InstalledVersion") 
                            || (locationReferences[(offset + 4)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "PersistenceMode") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Enums.PersistenceModeEnum)))) {
                    return false;
                }
                return UpgradePersistenceModeWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly : UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Garvovex.Burn.Common.Enums.PersistenceModeEnum PersistenceMode;
            
            public UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public UpgradePersistenceModeWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected string Version {
                get {
                    return ((string)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            protected string InstalledVersion {
                get {
                    return ((string)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>> exprTree = (() => this.PersistenceMode);
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.PersistenceModeEnum __Expr1Get() {
                return this.PersistenceMode;
            }
            
            public Garvovex.Burn.Common.Enums.PersistenceModeEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => ((new System.Version(this.InstalledVersion) >= new System.Version(VersionConstants.MinimumVersionForSyncToShared)) 
                            && this.Configuration.ExistingSetup.RepositoryRoleIsCentral));
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return ((new System.Version(this.InstalledVersion) >= new System.Version(VersionConstants.MinimumVersionForSyncToShared)) 
                            && this.Configuration.ExistingSetup.RepositoryRoleIsCentral);
            }
            
            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> exprTree = (() => new InputMessage() {
                            Action = Garvovex.Burn.Common.Enums.ButtonEnum.LocalStorage});
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr5Get() {
                return new InputMessage() {
                        Action = Garvovex.Burn.Common.Enums.ButtonEnum.LocalStorage};
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> exprTree = (() => new InputMessage() {
                            Action = Garvovex.Burn.Common.Enums.ButtonEnum.SharedPersistence});
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr9Get() {
                return new InputMessage() {
                        Action = Garvovex.Burn.Common.Enums.ButtonEnum.SharedPersistence};
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            protected override void GetValueTypeValues() {
                this.PersistenceMode = ((Garvovex.Burn.Common.Enums.PersistenceModeEnum)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 5))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 3)].Name != "Version") 
                            || (locationReferences[(offset + 3)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "InstalledVersion") 
                            || (locationReferences[(offset + 4)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "PersistenceMode") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Enums.PersistenceModeEnum)))) {
                    return false;
                }
                return UpgradePersistenceModeWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
