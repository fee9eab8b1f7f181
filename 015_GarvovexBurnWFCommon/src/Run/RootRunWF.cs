#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Run {
    using System;
    using System.Diagnostics;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Activities.Debugger;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Resources;
    using System.IO;
    using System.Activities.Debugger.Symbol;
    using System.Reflection;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Constants;
    using Garvovex.Burn.Common.Entities;
    using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
    using System.Xaml;
    using System.Activities.Statements;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RootRunWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {

        private bool _contentLoaded;

        private System.Activities.InArgument<Garvovex.Burn.Common.Config.IViewConfiguration> _ViewConfiguration;

        private System.Activities.InArgument<bool> _HasUi;

        private System.Activities.InArgument<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration> _SharedPersistenceConfig;

        private System.Activities.InArgument<bool> _IsSharedPersistenceUpgrade;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RootRunWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RootRunWF() {
            this.InitializeComponent();
        }

        public System.Activities.InArgument<Garvovex.Burn.Common.Config.IViewConfiguration> ViewConfiguration {
            get {
                return this._ViewConfiguration;
            }
            set {
                this._ViewConfiguration = value;
            }
        }

        public System.Activities.InArgument<bool> HasUi {
            get {
                return this._HasUi;
            }
            set {
                this._HasUi = value;
            }
        }

        public System.Activities.InArgument<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration> SharedPersistenceConfig {
            get {
                return this._SharedPersistenceConfig;
            }
            set {
                this._SharedPersistenceConfig = value;
            }
        }

        public System.Activities.InArgument<bool> IsSharedPersistenceUpgrade {
            get {
                return this._IsSharedPersistenceUpgrade;
            }
            set {
                this._IsSharedPersistenceUpgrade = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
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
            string resourceLocator = this.FindResource();
            System.IO.Stream stream;
            stream = typeof(RootRunWF).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings settings = new System.Xaml.XamlXmlReaderSettings();
                settings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, settings);
                System.Xaml.XamlObjectWriterSettings objectwriterSettings = new System.Xaml.XamlObjectWriterSettings();
                objectwriterSettings.RootObjectInstance = this;
                objectwriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RootRunWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, objectwriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(RootRunWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i++) {
                if ((resourceNames[i].Contains(".RootRunWF.g.xaml") || resourceNames[i].Equals("RootRunWF.g.xaml"))) {
                    return resourceNames[i];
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
                this.dataContextActivities = RootRunWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] _cachedDataContexts_0 = RootRunWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_0[0] == null)) {
                    _cachedDataContexts_0[0] = new RootRunWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext2_ForReadOnly)(_cachedDataContexts_0[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] _cachedDataContexts_1 = RootRunWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_1[0] == null)) {
                    _cachedDataContexts_1[0] = new RootRunWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext2_ForReadOnly)(_cachedDataContexts_1[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] _cachedDataContexts_2 = RootRunWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_2[0] == null)) {
                    _cachedDataContexts_2[0] = new RootRunWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext2_ForReadOnly)(_cachedDataContexts_2[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] _cachedDataContexts_3 = RootRunWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_3[1] == null)) {
                    _cachedDataContexts_3[1] = new RootRunWF_TypedDataContext2(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext2 _cachedDataContext_3 = ((RootRunWF_TypedDataContext2)(_cachedDataContexts_3[1]));
                return _cachedDataContext_3.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(_cachedDataContext_3.ValueType___Expr3Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(_cachedDataContext_3.ValueType___Expr3Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] _cachedDataContexts_4 = RootRunWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_4[0] == null)) {
                    _cachedDataContexts_4[0] = new RootRunWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext2_ForReadOnly)(_cachedDataContexts_4[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] _cachedDataContexts_5 = RootRunWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_5[1] == null)) {
                    _cachedDataContexts_5[1] = new RootRunWF_TypedDataContext2(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext2 _cachedDataContext_5 = ((RootRunWF_TypedDataContext2)(_cachedDataContexts_5[1]));
                return _cachedDataContext_5.GetLocation<Garvovex.Burn.Common.Config.IsolatedConfiguration>(new System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_cachedDataContext_5.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_cachedDataContext_5.ValueType___Expr5Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] _cachedDataContexts_6 = RootRunWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_6[0] == null)) {
                    _cachedDataContexts_6[0] = new RootRunWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext2_ForReadOnly)(_cachedDataContexts_6[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] _cachedDataContexts_7 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_7[2] == null)) {
                    _cachedDataContexts_7[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_7 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_7[2]));
                return _cachedDataContext_7.GetLocation<Garvovex.Burn.Common.Config.IsolatedConfiguration>(new System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_cachedDataContext_7.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_cachedDataContext_7.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] _cachedDataContexts_8 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_8[3] == null)) {
                    _cachedDataContexts_8[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_8[3])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] _cachedDataContexts_9 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_9[3] == null)) {
                    _cachedDataContexts_9[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_9[3])).ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] _cachedDataContexts_10 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_10[3] == null)) {
                    _cachedDataContexts_10[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_10[3])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] _cachedDataContexts_11 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_11[3] == null)) {
                    _cachedDataContexts_11[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_11[3])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] _cachedDataContexts_12 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_12[3] == null)) {
                    _cachedDataContexts_12[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_12[3])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] _cachedDataContexts_13 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_13[3] == null)) {
                    _cachedDataContexts_13[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_13[3])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] _cachedDataContexts_14 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_14[3] == null)) {
                    _cachedDataContexts_14[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_14[3])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] _cachedDataContexts_15 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_15[3] == null)) {
                    _cachedDataContexts_15[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_15[3])).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] _cachedDataContexts_16 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_16[3] == null)) {
                    _cachedDataContexts_16[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_16[3])).ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                CompiledDataContext[] _cachedDataContexts_17 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_17[3] == null)) {
                    _cachedDataContexts_17[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_17[3])).ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                CompiledDataContext[] _cachedDataContexts_18 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_18[3] == null)) {
                    _cachedDataContexts_18[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_18[3])).ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                CompiledDataContext[] _cachedDataContexts_19 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_19[3] == null)) {
                    _cachedDataContexts_19[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_19[3])).ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                CompiledDataContext[] _cachedDataContexts_20 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_20[2] == null)) {
                    _cachedDataContexts_20[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_20 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_20[2]));
                return _cachedDataContext_20.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_20.ValueType___Expr20Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_20.ValueType___Expr20Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 21)) {
                CompiledDataContext[] _cachedDataContexts_21 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_21[3] == null)) {
                    _cachedDataContexts_21[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_21[3])).ValueType___Expr21Get();
            }
            if ((expressionId == 22)) {
                CompiledDataContext[] _cachedDataContexts_22 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_22[3] == null)) {
                    _cachedDataContexts_22[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_22[3])).ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                CompiledDataContext[] _cachedDataContexts_23 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_23[3] == null)) {
                    _cachedDataContexts_23[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_23[3])).ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                CompiledDataContext[] _cachedDataContexts_24 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_24[3] == null)) {
                    _cachedDataContexts_24[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_24[3])).ValueType___Expr24Get();
            }
            if ((expressionId == 25)) {
                CompiledDataContext[] _cachedDataContexts_25 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_25[3] == null)) {
                    _cachedDataContexts_25[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_25[3])).ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                CompiledDataContext[] _cachedDataContexts_26 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_26[3] == null)) {
                    _cachedDataContexts_26[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_26[3])).ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                CompiledDataContext[] _cachedDataContexts_27 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_27[3] == null)) {
                    _cachedDataContexts_27[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_27[3])).ValueType___Expr27Get();
            }
            if ((expressionId == 28)) {
                CompiledDataContext[] _cachedDataContexts_28 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_28[3] == null)) {
                    _cachedDataContexts_28[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_28[3])).ValueType___Expr28Get();
            }
            if ((expressionId == 29)) {
                CompiledDataContext[] _cachedDataContexts_29 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_29[3] == null)) {
                    _cachedDataContexts_29[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_29[3])).ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                CompiledDataContext[] _cachedDataContexts_30 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_30[3] == null)) {
                    _cachedDataContexts_30[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_30[3])).ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                CompiledDataContext[] _cachedDataContexts_31 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_31[2] == null)) {
                    _cachedDataContexts_31[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_31 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_31[2]));
                return _cachedDataContext_31.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_31.ValueType___Expr31Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_31.ValueType___Expr31Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 32)) {
                CompiledDataContext[] _cachedDataContexts_32 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_32[3] == null)) {
                    _cachedDataContexts_32[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_32[3])).ValueType___Expr32Get();
            }
            if ((expressionId == 33)) {
                CompiledDataContext[] _cachedDataContexts_33 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_33[3] == null)) {
                    _cachedDataContexts_33[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_33[3])).ValueType___Expr33Get();
            }
            if ((expressionId == 34)) {
                CompiledDataContext[] _cachedDataContexts_34 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_34[3] == null)) {
                    _cachedDataContexts_34[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_34[3])).ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                CompiledDataContext[] _cachedDataContexts_35 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_35[3] == null)) {
                    _cachedDataContexts_35[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_35[3])).ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                CompiledDataContext[] _cachedDataContexts_36 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_36[3] == null)) {
                    _cachedDataContexts_36[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_36[3])).ValueType___Expr36Get();
            }
            if ((expressionId == 37)) {
                CompiledDataContext[] _cachedDataContexts_37 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_37[2] == null)) {
                    _cachedDataContexts_37[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_37 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_37[2]));
                return _cachedDataContext_37.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_37.ValueType___Expr37Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_37.ValueType___Expr37Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 38)) {
                CompiledDataContext[] _cachedDataContexts_38 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_38[3] == null)) {
                    _cachedDataContexts_38[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_38[3])).ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                CompiledDataContext[] _cachedDataContexts_39 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_39[2] == null)) {
                    _cachedDataContexts_39[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_39 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_39[2]));
                return _cachedDataContext_39.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_39.ValueType___Expr39Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_cachedDataContext_39.ValueType___Expr39Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 40)) {
                CompiledDataContext[] _cachedDataContexts_40 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_40[3] == null)) {
                    _cachedDataContexts_40[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_40[3])).ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                CompiledDataContext[] _cachedDataContexts_41 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_41[3] == null)) {
                    _cachedDataContexts_41[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_41[3])).ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                CompiledDataContext[] _cachedDataContexts_42 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_42[3] == null)) {
                    _cachedDataContexts_42[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_42[3])).ValueType___Expr42Get();
            }
            if ((expressionId == 43)) {
                CompiledDataContext[] _cachedDataContexts_43 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_43[3] == null)) {
                    _cachedDataContexts_43[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_43[3])).ValueType___Expr43Get();
            }
            if ((expressionId == 44)) {
                CompiledDataContext[] _cachedDataContexts_44 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_44[3] == null)) {
                    _cachedDataContexts_44[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_44[3])).ValueType___Expr44Get();
            }
            if ((expressionId == 45)) {
                CompiledDataContext[] _cachedDataContexts_45 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_45[2] == null)) {
                    _cachedDataContexts_45[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_45 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_45[2]));
                return _cachedDataContext_45.GetLocation<bool>(new System.Func<bool>(_cachedDataContext_45.ValueType___Expr45Get), new System.Action<bool>(_cachedDataContext_45.ValueType___Expr45Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 46)) {
                CompiledDataContext[] _cachedDataContexts_46 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_46[3] == null)) {
                    _cachedDataContexts_46[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_46[3])).ValueType___Expr46Get();
            }
            if ((expressionId == 47)) {
                CompiledDataContext[] _cachedDataContexts_47 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_47[2] == null)) {
                    _cachedDataContexts_47[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_47 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_47[2]));
                return _cachedDataContext_47.GetLocation<bool>(new System.Func<bool>(_cachedDataContext_47.ValueType___Expr47Get), new System.Action<bool>(_cachedDataContext_47.ValueType___Expr47Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 48)) {
                CompiledDataContext[] _cachedDataContexts_48 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_48[3] == null)) {
                    _cachedDataContexts_48[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_48[3])).ValueType___Expr48Get();
            }
            if ((expressionId == 49)) {
                CompiledDataContext[] _cachedDataContexts_49 = RootRunWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_49[2] == null)) {
                    _cachedDataContexts_49[2] = new RootRunWF_TypedDataContext3(locations, activityContext, true);
                }
                RootRunWF_TypedDataContext3 _cachedDataContext_49 = ((RootRunWF_TypedDataContext3)(_cachedDataContexts_49[2]));
                return _cachedDataContext_49.GetLocation<bool>(new System.Func<bool>(_cachedDataContext_49.ValueType___Expr49Get), new System.Action<bool>(_cachedDataContext_49.ValueType___Expr49Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 50)) {
                CompiledDataContext[] _cachedDataContexts_50 = RootRunWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 4);
                if ((_cachedDataContexts_50[3] == null)) {
                    _cachedDataContexts_50[3] = new RootRunWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((RootRunWF_TypedDataContext3_ForReadOnly)(_cachedDataContexts_50[3])).ValueType___Expr50Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                RootRunWF_TypedDataContext2_ForReadOnly _accessorTree_0 = new RootRunWF_TypedDataContext2_ForReadOnly(locations, true);
                return _accessorTree_0.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                RootRunWF_TypedDataContext2_ForReadOnly _accessorTree_1 = new RootRunWF_TypedDataContext2_ForReadOnly(locations, true);
                return _accessorTree_1.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                RootRunWF_TypedDataContext2_ForReadOnly _accessorTree_2 = new RootRunWF_TypedDataContext2_ForReadOnly(locations, true);
                return _accessorTree_2.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                RootRunWF_TypedDataContext2 _accessorTree_3 = new RootRunWF_TypedDataContext2(locations, true);
                return _accessorTree_3.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(_accessorTree_3.ValueType___Expr3Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(_accessorTree_3.ValueType___Expr3Set));
            }
            if ((expressionId == 4)) {
                RootRunWF_TypedDataContext2_ForReadOnly _accessorTree_4 = new RootRunWF_TypedDataContext2_ForReadOnly(locations, true);
                return _accessorTree_4.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                RootRunWF_TypedDataContext2 _accessorTree_5 = new RootRunWF_TypedDataContext2(locations, true);
                return _accessorTree_5.GetLocation<Garvovex.Burn.Common.Config.IsolatedConfiguration>(new System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_accessorTree_5.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_accessorTree_5.ValueType___Expr5Set));
            }
            if ((expressionId == 6)) {
                RootRunWF_TypedDataContext2_ForReadOnly _accessorTree_6 = new RootRunWF_TypedDataContext2_ForReadOnly(locations, true);
                return _accessorTree_6.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                RootRunWF_TypedDataContext3 _accessorTree_7 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_7.GetLocation<Garvovex.Burn.Common.Config.IsolatedConfiguration>(new System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_accessorTree_7.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Config.IsolatedConfiguration>(_accessorTree_7.ValueType___Expr7Set));
            }
            if ((expressionId == 8)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_8 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_8.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_9 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_9.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_10 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_10.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_11 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_11.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_12 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_12.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_13 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_13.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_14 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_14.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_15 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_15.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_16 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_16.ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_17 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_17.ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_18 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_18.ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_19 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_19.ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                RootRunWF_TypedDataContext3 _accessorTree_20 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_20.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_20.ValueType___Expr20Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_20.ValueType___Expr20Set));
            }
            if ((expressionId == 21)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_21 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_21.ValueType___Expr21Get();
            }
            if ((expressionId == 22)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_22 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_22.ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_23 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_23.ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_24 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_24.ValueType___Expr24Get();
            }
            if ((expressionId == 25)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_25 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_25.ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_26 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_26.ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_27 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_27.ValueType___Expr27Get();
            }
            if ((expressionId == 28)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_28 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_28.ValueType___Expr28Get();
            }
            if ((expressionId == 29)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_29 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_29.ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_30 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_30.ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                RootRunWF_TypedDataContext3 _accessorTree_31 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_31.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_31.ValueType___Expr31Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_31.ValueType___Expr31Set));
            }
            if ((expressionId == 32)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_32 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_32.ValueType___Expr32Get();
            }
            if ((expressionId == 33)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_33 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_33.ValueType___Expr33Get();
            }
            if ((expressionId == 34)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_34 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_34.ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_35 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_35.ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_36 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_36.ValueType___Expr36Get();
            }
            if ((expressionId == 37)) {
                RootRunWF_TypedDataContext3 _accessorTree_37 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_37.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_37.ValueType___Expr37Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_37.ValueType___Expr37Set));
            }
            if ((expressionId == 38)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_38 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_38.ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                RootRunWF_TypedDataContext3 _accessorTree_39 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_39.GetLocation<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_39.ValueType___Expr39Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>(_accessorTree_39.ValueType___Expr39Set));
            }
            if ((expressionId == 40)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_40 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_40.ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_41 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_41.ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_42 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_42.ValueType___Expr42Get();
            }
            if ((expressionId == 43)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_43 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_43.ValueType___Expr43Get();
            }
            if ((expressionId == 44)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_44 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_44.ValueType___Expr44Get();
            }
            if ((expressionId == 45)) {
                RootRunWF_TypedDataContext3 _accessorTree_45 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_45.GetLocation<bool>(new System.Func<bool>(_accessorTree_45.ValueType___Expr45Get), new System.Action<bool>(_accessorTree_45.ValueType___Expr45Set));
            }
            if ((expressionId == 46)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_46 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_46.ValueType___Expr46Get();
            }
            if ((expressionId == 47)) {
                RootRunWF_TypedDataContext3 _accessorTree_47 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_47.GetLocation<bool>(new System.Func<bool>(_accessorTree_47.ValueType___Expr47Get), new System.Action<bool>(_accessorTree_47.ValueType___Expr47Set));
            }
            if ((expressionId == 48)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_48 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_48.ValueType___Expr48Get();
            }
            if ((expressionId == 49)) {
                RootRunWF_TypedDataContext3 _accessorTree_49 = new RootRunWF_TypedDataContext3(locations, true);
                return _accessorTree_49.GetLocation<bool>(new System.Func<bool>(_accessorTree_49.ValueType___Expr49Get), new System.Action<bool>(_accessorTree_49.ValueType___Expr49Set));
            }
            if ((expressionId == 50)) {
                RootRunWF_TypedDataContext3_ForReadOnly _accessorTree_50 = new RootRunWF_TypedDataContext3_ForReadOnly(locations, true);
                return _accessorTree_50.ValueType___Expr50Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && ((expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)") 
                        && (RootRunWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataPath + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + FileConstants.CONFIGURATION_F" +
                        "ILE_NAME") 
                        && (RootRunWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ViewConfiguration") 
                        && (RootRunWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 2;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && (RootRunWF_TypedDataContext2.Validate(locations, true, 0) == true)))) {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "IsolatedConfig == null") 
                        && (RootRunWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 4;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "IsolatedConfig") 
                        && (RootRunWF_TypedDataContext2.Validate(locations, true, 0) == true)))) {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ConfigurationPath") 
                        && (RootRunWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 6;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "IsolatedConfig") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ConfigurationPath") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ProductConfiguration.IsPatch") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.InitInstallConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupRepairConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "IsolatedConfig") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ProductConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupUninstallConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ProductConfiguration.MsiUpgradeType") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 15;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "new Exception(\"MsiUpgradeType unknown\")") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 16;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 17;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "IsSharedPersistenceUpgrade") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 18;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupUpgradeServerConfiguration.RunSetupCommonServerConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 19;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "PersistConfiguration") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 20;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "PersistConfiguration.CreateDesktopShortcut") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 21;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "PersistConfiguration.UseUsername") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 22;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ConfigurationPath") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 23;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "PersistConfiguration.InstallDestination") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 24;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "PersistConfiguration.IsCentral") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 25;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "PersistConfiguration.SkipStartServices") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 26;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ProductConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 27;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "HasUi") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 28;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupServerUpdateConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 29;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 30;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "PersistConfiguration") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 31;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "HasUi") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 32;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.LaunchAction") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 33;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupInstallServerConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 34;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 35;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupInstallServerConfiguration.RunSetupCommonServerConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 36;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "PersistConfiguration") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 37;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupModifyConfiguration.CommonConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 38;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "PersistConfiguration") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 39;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ViewConfiguration.ProductConfiguration.ResumeType == ResumeType.Arp") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 40;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupPatchConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 41;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ViewConfiguration.ProductConfiguration.Display != Display.Embedded") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 42;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ViewConfiguration.ProductConfiguration.PendingLaunchAction == LaunchAction.Uninstall") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 43;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "IsolatedConfig.CreateDesktopShortcuts") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 44;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.CreateDe" +
                        "sktopShortcut") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 45;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "!IsolatedConfig.StartServicesWhenInstallationHasCompleted") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 46;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.SkipStart" +
                        "Services") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 47;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "IsolatedConfig.IsCentralRepository") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 48;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.IsCentra" +
                        "l") 
                        && (RootRunWF_TypedDataContext3.Validate(locations, true, 0) == true)))) {
                expressionId = 49;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunUninstallPatchConfiguration") 
                        && (RootRunWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0) == true)))) {
                expressionId = 50;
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
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new RootRunWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new RootRunWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new RootRunWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new RootRunWF_TypedDataContext2(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new RootRunWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new RootRunWF_TypedDataContext2(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new RootRunWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr20GetTree();
            }
            if ((expressionId == 21)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr21GetTree();
            }
            if ((expressionId == 22)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr22GetTree();
            }
            if ((expressionId == 23)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr23GetTree();
            }
            if ((expressionId == 24)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr24GetTree();
            }
            if ((expressionId == 25)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr25GetTree();
            }
            if ((expressionId == 26)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr26GetTree();
            }
            if ((expressionId == 27)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr27GetTree();
            }
            if ((expressionId == 28)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr28GetTree();
            }
            if ((expressionId == 29)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr29GetTree();
            }
            if ((expressionId == 30)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr30GetTree();
            }
            if ((expressionId == 31)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr31GetTree();
            }
            if ((expressionId == 32)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr32GetTree();
            }
            if ((expressionId == 33)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr33GetTree();
            }
            if ((expressionId == 34)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr34GetTree();
            }
            if ((expressionId == 35)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr35GetTree();
            }
            if ((expressionId == 36)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr36GetTree();
            }
            if ((expressionId == 37)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr37GetTree();
            }
            if ((expressionId == 38)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr38GetTree();
            }
            if ((expressionId == 39)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr39GetTree();
            }
            if ((expressionId == 40)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr40GetTree();
            }
            if ((expressionId == 41)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr41GetTree();
            }
            if ((expressionId == 42)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr42GetTree();
            }
            if ((expressionId == 43)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr43GetTree();
            }
            if ((expressionId == 44)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr44GetTree();
            }
            if ((expressionId == 45)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr45GetTree();
            }
            if ((expressionId == 46)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr46GetTree();
            }
            if ((expressionId == 47)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr47GetTree();
            }
            if ((expressionId == 48)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr48GetTree();
            }
            if ((expressionId == 49)) {
                return new RootRunWF_TypedDataContext3(locationReferences).__Expr49GetTree();
            }
            if ((expressionId == 50)) {
                return new RootRunWF_TypedDataContext3_ForReadOnly(locationReferences).__Expr50GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext0 : CompiledDataContext {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext0(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext0(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext0(System.Collections.Generic.IList<LocationReference> locationReferences) : 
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

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
		RootRunWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<LocationReference> locationReferences) : 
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

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
		RootRunWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext1 : RootRunWF.RootRunWF_TypedDataContext0 {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            protected bool HasUi;

            protected bool IsSharedPersistenceUpgrade;
        
            public RootRunWF_TypedDataContext1(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext1(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext1(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IViewConfiguration ViewConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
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
                this.HasUi = ((bool)(this.GetVariableValue((1 + this.locationsOffset))));
                this.IsSharedPersistenceUpgrade = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((1 + this.locationsOffset), this.HasUi);
                this.SetVariableValue((2 + this.locationsOffset), this.IsSharedPersistenceUpgrade);
                base.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                RootRunWF_TypedDataContext1.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "ViewConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "HasUi") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "IsSharedPersistenceUpgrade") 
                            || (locationReferences[(offset + 2)].Type != typeof(bool)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext1_ForReadOnly : RootRunWF.RootRunWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            protected bool HasUi;

            protected bool IsSharedPersistenceUpgrade;
        
            public RootRunWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IViewConfiguration ViewConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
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
                this.HasUi = ((bool)(this.GetVariableValue((1 + this.locationsOffset))));
                this.IsSharedPersistenceUpgrade = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 4))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 4);
                }
                RootRunWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if (((locationReferences[offset].Name != "ViewConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "HasUi") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "IsSharedPersistenceUpgrade") 
                            || (locationReferences[(offset + 2)].Type != typeof(bool)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext2 : RootRunWF.RootRunWF_TypedDataContext1 {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext2(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext2(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext2(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IsolatedConfiguration IsolatedConfig {
                get {
                    return ((Garvovex.Burn.Common.Config.IsolatedConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            protected string ConfigurationKey {
                get {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((5 + this.locationsOffset), value);
                }
            }
            
            protected string ProgramDataPath {
                get {
                    return ((string)(this.GetVariableValue((6 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((6 + this.locationsOffset), value);
                }
            }
            
            protected string ConfigurationPath {
                get {
                    return ((string)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((8 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((8 + this.locationsOffset), value);
                }
            }
            
            protected string variable1 {
                get {
                    return ((string)(this.GetVariableValue((9 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((9 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr3Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.Configuration = value;
            }
            
            public void ValueType___Expr3Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>> _tempLambdaExpression_0 = (() => this.IsolatedConfig);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IsolatedConfiguration __Expr5Get() {
                return this.IsolatedConfig;
            }
            
            public Garvovex.Burn.Common.Config.IsolatedConfiguration ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(Garvovex.Burn.Common.Config.IsolatedConfiguration value) {
                this.IsolatedConfig = value;
            }
            
            public void ValueType___Expr5Set(Garvovex.Burn.Common.Config.IsolatedConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 10);
                }
                RootRunWF_TypedDataContext2.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 4)].Name != "IsolatedConfig") 
                            || (locationReferences[(offset + 4)].Type != typeof(Garvovex.Burn.Common.Config.IsolatedConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "ConfigurationKey") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "ProgramDataPath") 
                            || (locationReferences[(offset + 6)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "ConfigurationPath") 
                            || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "Configuration") 
                            || (locationReferences[(offset + 8)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 9)].Name != "variable1") 
                            || (locationReferences[(offset + 9)].Type != typeof(string)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext2_ForReadOnly : RootRunWF.RootRunWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.IsolatedConfiguration IsolatedConfig {
                get {
                    return ((Garvovex.Burn.Common.Config.IsolatedConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            protected string ConfigurationKey {
                get {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }
            
            protected string ProgramDataPath {
                get {
                    return ((string)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }
            
            protected string ConfigurationPath {
                get {
                    return ((string)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((8 + this.locationsOffset))));
                }
            }
            
            protected string variable1 {
                get {
                    return ((string)(this.GetVariableValue((9 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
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
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => (this.ProgramDataPath + (Garvovex.Burn.Common.Constants.FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + Garvovex.Burn.Common.Constants.FileConstants.CONFIGURATION_FILE_NAME)));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr1Get() {
                return (this.ProgramDataPath + (Garvovex.Burn.Common.Constants.FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + Garvovex.Burn.Common.Constants.FileConstants.CONFIGURATION_FILE_NAME));
            }
            
            public string ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> _tempLambdaExpression_0 = (() => this.ViewConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr2Get() {
                return this.ViewConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => (this.IsolatedConfig == null));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return (this.IsolatedConfig == null);
            }
            
            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => this.ConfigurationPath);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr6Get() {
                return this.ConfigurationPath;
            }
            
            public string ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 10))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 10);
                }
                RootRunWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 10;
                if (((locationReferences[(offset + 4)].Name != "IsolatedConfig") 
                            || (locationReferences[(offset + 4)].Type != typeof(Garvovex.Burn.Common.Config.IsolatedConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "ConfigurationKey") 
                            || (locationReferences[(offset + 5)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "ProgramDataPath") 
                            || (locationReferences[(offset + 6)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "ConfigurationPath") 
                            || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "Configuration") 
                            || (locationReferences[(offset + 8)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 9)].Name != "variable1") 
                            || (locationReferences[(offset + 9)].Type != typeof(string)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext3 : RootRunWF.RootRunWF_TypedDataContext2 {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext3(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext3(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext3.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext3(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration PersistConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration)(this.GetVariableValue((10 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((10 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>> _tempLambdaExpression_0 = (() => this.IsolatedConfig);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IsolatedConfiguration __Expr7Get() {
                return this.IsolatedConfig;
            }
            
            public Garvovex.Burn.Common.Config.IsolatedConfiguration ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(Garvovex.Burn.Common.Config.IsolatedConfiguration value) {
                this.IsolatedConfig = value;
            }
            
            public void ValueType___Expr7Set(Garvovex.Burn.Common.Config.IsolatedConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.PersistConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr20Get() {
                return this.PersistConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr20Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.PersistConfiguration = value;
            }
            
            public void ValueType___Expr20Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr20Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr31GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.PersistConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr31Get() {
                return this.PersistConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr31Get() {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr31Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.PersistConfiguration = value;
            }
            
            public void ValueType___Expr31Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr31Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr37GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.PersistConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr37Get() {
                return this.PersistConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr37Get() {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr37Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.PersistConfiguration = value;
            }
            
            public void ValueType___Expr37Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr37Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr39GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.PersistConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr39Get() {
                return this.PersistConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr39Get() {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr39Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.PersistConfiguration = value;
            }
            
            public void ValueType___Expr39Set(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr39Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr45GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr45Get() {
                return this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
            }
            
            public bool ValueType___Expr45Get() {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr45Set(bool value) {
                this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut = value;
            }
            
            public void ValueType___Expr45Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr45Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr47GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.SkipStartServices);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr47Get() {
                return this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.SkipStartServices;
            }
            
            public bool ValueType___Expr47Get() {
                this.GetValueTypeValues();
                return this.__Expr47Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr47Set(bool value) {
                this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.SkipStartServices = value;
            }
            
            public void ValueType___Expr47Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr47Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr49GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.IsCentral);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr49Get() {
                return this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.IsCentral;
            }
            
            public bool ValueType___Expr49Get() {
                this.GetValueTypeValues();
                return this.__Expr49Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr49Set(bool value) {
                this.Configuration.RunUninstallPatchConfiguration.RunSetupCommonServerConfiguration.IsCentral = value;
            }
            
            public void ValueType___Expr49Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr49Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 11))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 11);
                }
                RootRunWF_TypedDataContext3.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "PersistConfiguration") 
                            || (locationReferences[(offset + 10)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RootRunWF_TypedDataContext3_ForReadOnly : RootRunWF.RootRunWF_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;

            private static int expectedLocationsCount = 0;
        
            public RootRunWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RootRunWF_TypedDataContext3_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RootRunWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration PersistConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration)(this.GetVariableValue((10 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => this.ConfigurationPath);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr8Get() {
                return this.ConfigurationPath;
            }
            
            public string ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.Configuration.ProductConfiguration.IsPatch);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr9Get() {
                return this.Configuration.ProductConfiguration.IsPatch;
            }
            
            public bool ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IInitConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.InitInstallConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IInitConfiguration __Expr10Get() {
                return this.Configuration.InitInstallConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupRepairConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupRepairConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupRepairConfiguration __Expr11Get() {
                return this.Configuration.RunSetupRepairConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupRepairConfiguration ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IsolatedConfiguration>> _tempLambdaExpression_0 = (() => this.IsolatedConfig);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IsolatedConfiguration __Expr12Get() {
                return this.IsolatedConfig;
            }
            
            public Garvovex.Burn.Common.Config.IsolatedConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.ProductConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.ProductConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Entities.ProductConfiguration __Expr13Get() {
                return this.Configuration.ProductConfiguration;
            }
            
            public Garvovex.Burn.Common.Entities.ProductConfiguration ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupUninstallConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration __Expr14Get() {
                return this.Configuration.RunSetupUninstallConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation>> _tempLambdaExpression_0 = (() => this.Configuration.ProductConfiguration.MsiUpgradeType);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation __Expr15Get() {
                return this.Configuration.ProductConfiguration.MsiUpgradeType;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Exception>> _tempLambdaExpression_0 = (() => new System.Exception("MsiUpgradeType unknown"));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Exception __Expr16Get() {
                return new System.Exception("MsiUpgradeType unknown");
            }
            
            public System.Exception ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>> _tempLambdaExpression_0 = (() => this.SharedPersistenceConfig);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration __Expr17Get() {
                return this.SharedPersistenceConfig;
            }
            
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.IsSharedPersistenceUpgrade);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr18Get() {
                return this.IsSharedPersistenceUpgrade;
            }
            
            public bool ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupUpgradeServerConfiguration.RunSetupCommonServerConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr19Get() {
                return this.Configuration.RunSetupUpgradeServerConfiguration.RunSetupCommonServerConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.PersistConfiguration.CreateDesktopShortcut);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr21Get() {
                return this.PersistConfiguration.CreateDesktopShortcut;
            }
            
            public bool ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.PersistConfiguration.UseUsername);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr22Get() {
                return this.PersistConfiguration.UseUsername;
            }
            
            public bool ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => this.ConfigurationPath);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr23Get() {
                return this.ConfigurationPath;
            }
            
            public string ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> _tempLambdaExpression_0 = (() => this.PersistConfiguration.InstallDestination);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr24Get() {
                return this.PersistConfiguration.InstallDestination;
            }
            
            public string ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.PersistConfiguration.IsCentral);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr25Get() {
                return this.PersistConfiguration.IsCentral;
            }
            
            public bool ValueType___Expr25Get() {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.PersistConfiguration.SkipStartServices);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr26Get() {
                return this.PersistConfiguration.SkipStartServices;
            }
            
            public bool ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.ProductConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.ProductConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Entities.ProductConfiguration __Expr27Get() {
                return this.Configuration.ProductConfiguration;
            }
            
            public Garvovex.Burn.Common.Entities.ProductConfiguration ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr28GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.HasUi);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr28Get() {
                return this.HasUi;
            }
            
            public bool ValueType___Expr28Get() {
                this.GetValueTypeValues();
                return this.__Expr28Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr29GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupServerUpdateConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration __Expr29Get() {
                return this.Configuration.RunSetupServerUpdateConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration ValueType___Expr29Get() {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr30GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr30Get() {
                return this.Configuration.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr30Get() {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr32GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.HasUi);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr32Get() {
                return this.HasUi;
            }
            
            public bool ValueType___Expr32Get() {
                this.GetValueTypeValues();
                return this.__Expr32Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> _tempLambdaExpression_0 = (() => this.Configuration.LaunchAction);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr33Get() {
                return this.Configuration.LaunchAction;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr34GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupInstallServerConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration __Expr34Get() {
                return this.Configuration.RunSetupInstallServerConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration ValueType___Expr34Get() {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>> _tempLambdaExpression_0 = (() => this.SharedPersistenceConfig);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration __Expr35Get() {
                return this.SharedPersistenceConfig;
            }
            
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr36GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupInstallServerConfiguration.RunSetupCommonServerConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr36Get() {
                return this.Configuration.RunSetupInstallServerConfiguration.RunSetupCommonServerConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr36Get() {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr38GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupModifyConfiguration.CommonConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration __Expr38Get() {
                return this.Configuration.RunSetupModifyConfiguration.CommonConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration ValueType___Expr38Get() {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr40GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => (this.ViewConfiguration.ProductConfiguration.ResumeType == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ResumeType.Arp));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr40Get() {
                return (this.ViewConfiguration.ProductConfiguration.ResumeType == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.ResumeType.Arp);
            }
            
            public bool ValueType___Expr40Get() {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr41GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunSetupPatchConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupPatchConfiguration __Expr41Get() {
                return this.Configuration.RunSetupPatchConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupPatchConfiguration ValueType___Expr41Get() {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr42GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => (this.ViewConfiguration.ProductConfiguration.Display != Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.Embedded));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr42Get() {
                return (this.ViewConfiguration.ProductConfiguration.Display != Microsoft.Tools.WindowsInstallerXml.Bootstrapper.Display.Embedded);
            }
            
            public bool ValueType___Expr42Get() {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr43GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => (this.ViewConfiguration.ProductConfiguration.PendingLaunchAction == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall));
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr43Get() {
                return (this.ViewConfiguration.ProductConfiguration.PendingLaunchAction == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall);
            }
            
            public bool ValueType___Expr43Get() {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr44GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.IsolatedConfig.CreateDesktopShortcuts);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr44Get() {
                return this.IsolatedConfig.CreateDesktopShortcuts;
            }
            
            public bool ValueType___Expr44Get() {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr46GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => !this.IsolatedConfig.StartServicesWhenInstallationHasCompleted);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr46Get() {
                return !this.IsolatedConfig.StartServicesWhenInstallationHasCompleted;
            }
            
            public bool ValueType___Expr46Get() {
                this.GetValueTypeValues();
                return this.__Expr46Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr48GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> _tempLambdaExpression_0 = (() => this.IsolatedConfig.IsCentralRepository);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr48Get() {
                return this.IsolatedConfig.IsCentralRepository;
            }
            
            public bool ValueType___Expr48Get() {
                this.GetValueTypeValues();
                return this.__Expr48Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr50GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration>> _tempLambdaExpression_0 = (() => this.Configuration.RunUninstallPatchConfiguration);
                return this.RewriteExpressionTree(_tempLambdaExpression_0);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration __Expr50Get() {
                return this.Configuration.RunUninstallPatchConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.RunUninstallPatchConfiguration ValueType___Expr50Get() {
                this.GetValueTypeValues();
                return this.__Expr50Get();
            }

            public static bool Validate(System.Collections.Generic.IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 11))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 11);
                }
                RootRunWF_TypedDataContext3_ForReadOnly.expectedLocationsCount = 11;
                if (((locationReferences[(offset + 10)].Name != "PersistConfiguration") 
                            || (locationReferences[(offset + 10)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupCommonServerConfiguration)))) {
                    return false;
                }
                return RootRunWF.RootRunWF_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
