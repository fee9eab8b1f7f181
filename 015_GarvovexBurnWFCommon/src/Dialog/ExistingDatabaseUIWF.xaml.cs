using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.XamlIntegration;
using System.Runtime;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
namespace Garvovex.Burn.WF.Common.Dialog
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ExistingDatabaseUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration> _Configuration;
        
        private System.Activities.InArgument<System.String> _PostgreDatabaseDir;
        
        private System.Activities.InOutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;
        
        private System.Activities.InArgument<System.String> _OverridePostgresBinariesDir;
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;
        
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(ExistingDatabaseUIWF), this);
            isInitialized = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public ExistingDatabaseUIWF()        {
            
            #line 1 "ExistingDatabaseUIF.xaml"
            this.InitializeComponent();
            
            #line default
            #line hidden
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        public System.Activities.InArgument<System.String> PostgreDatabaseDir {
            get {
                return this._PostgreDatabaseDir;
            }
            set {
                this._PostgreDatabaseDir = value;
            }
        }
        
        public System.Activities.InOutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut {
            get {
                return this._InputMessageOut;
            }
            set {
                this._InputMessageOut = value;
            }
        }
        
        public System.Activities.InArgument<System.String> OverridePostgresBinariesDir {
            get {
                return this._OverridePostgresBinariesDir;
            }
            set {
                this._OverridePostgresBinariesDir = value;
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
            if (isInitialized)
                return;
            System.IO.Stream Type1Stream = null;
            System.Xml.XmlReader Type2XmlReader = null;
            System.Xaml.XamlReader Type3XamlReader = null;
            System.Xaml.XamlObjectWriter Type3XamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                Type1Stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(FindResource());
                Type2XmlReader = System.Xml.XmlReader.Create(Type1Stream);
                System.Xaml.XamlXmlReaderSettings Type3XamlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
                Type3XamlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                Type3XamlReaderSettings.AllowProtectedMembersOnRoot = true;
                Type3XamlReader = new System.Xaml.XamlXmlReader(Type2XmlReader, schemaContext, Type3XamlReaderSettings);
                System.Xaml.XamlObjectWriterSettings Type3XamlSettings = new System.Xaml.XamlObjectWriterSettings();
                Type3XamlSettings.RootObjectInstance = this;
                Type3XamlSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Garvovex.Burn.WF.Common.Dialog.ExistingDatabaseUIWF));
                Type3XamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, Type3XamlSettings);
                System.Xaml.XamlServices.Transform(Type3XamlReader, Type3XamlWriter);
            }
            finally {
                if ((Type2XmlReader != null)) {
                    ((System.IDisposable)(Type2XmlReader)).Dispose();
                }
                if ((Type3XamlReader != null)) {
                    ((System.IDisposable)(Type3XamlReader)).Dispose();
                }
				if ((Type3XamlWriter != null)) {
                    ((System.IDisposable)(Type3XamlWriter)).Dispose();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private System.String FindResource() {
            System.String[] resourceNames = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; i++) {
                if (resourceNames[i].Contains(".ExistingDatabaseUIF.g.xaml") || resourceNames[i].Equals("ExistingDatabaseUIF.g.xaml"))
				{
                    return resourceNames[i];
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
            InitializeComponent();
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
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext) {
            if ((this.rootActivity == null))
			{
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
			{
                this.dataContextActivities = ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr1Get, compiledDataContext.ValueType___Expr1Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Enums.EncryptionEnum>(compiledDataContext.ValueType___Expr2Get, compiledDataContext.ValueType___Expr2Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr5Get, compiledDataContext.ValueType___Expr5Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>(compiledDataContext.ValueType___Expr12Get, compiledDataContext.ValueType___Expr12Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr14Get, compiledDataContext.ValueType___Expr14Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>(compiledDataContext.ValueType___Expr16Get, compiledDataContext.ValueType___Expr16Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 17)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Enums.ServiceStateEnum>(compiledDataContext.ValueType___Expr18Get, compiledDataContext.ValueType___Expr18Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 19)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr21Get, compiledDataContext.ValueType___Expr21Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 22)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new ExistingDatabaseUIWF_TypedDataContext2(locations, activityContext, true);
                }
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = ((ExistingDatabaseUIWF_TypedDataContext2)compiledDataContextCache[1]);
                return compiledDataContext.GetLocation<System.Boolean>(compiledDataContext.ValueType___Expr24Get, compiledDataContext.ValueType___Expr24Set, expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 25)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                CompiledDataContext[] compiledDataContextCache = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly)compiledDataContextCache[0]).ValueType___Expr27Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<Location> locations) {
            if ((this.rootActivity == null))
			{
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr1Get, compiledDataContext.ValueType___Expr1Set);
            }
            if ((expressionId == 2)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Enums.EncryptionEnum>(compiledDataContext.ValueType___Expr2Get, compiledDataContext.ValueType___Expr2Set);
            }
            if ((expressionId == 3)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr5Get, compiledDataContext.ValueType___Expr5Set);
            }
            if ((expressionId == 6)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>(compiledDataContext.ValueType___Expr12Get, compiledDataContext.ValueType___Expr12Set);
            }
            if ((expressionId == 13)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr14Get, compiledDataContext.ValueType___Expr14Set);
            }
            if ((expressionId == 15)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>(compiledDataContext.ValueType___Expr16Get, compiledDataContext.ValueType___Expr16Set);
            }
            if ((expressionId == 17)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Enums.ServiceStateEnum>(compiledDataContext.ValueType___Expr18Get, compiledDataContext.ValueType___Expr18Set);
            }
            if ((expressionId == 19)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<System.String>(compiledDataContext.ValueType___Expr21Get, compiledDataContext.ValueType___Expr21Set);
            }
            if ((expressionId == 22)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locations, true);
                return compiledDataContext.GetLocation<System.Boolean>(compiledDataContext.ValueType___Expr24Get, compiledDataContext.ValueType___Expr24Set);
            }
            if ((expressionId == 25)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr27Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "string.Empty"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ValidationMessage"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Encryption"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PostgreDatabaseDir"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Encryption"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "PostgreBinariesDir"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "WindowAnimationTypeEnum.Full"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.Empty"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "VisibilityEnum.Visible"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Garvovex.Burn.Common.Enums.NavigationEnum.ExistingDatabaseView"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "VisibilityEnum.Visible"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessageOut"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "VisibilityEnum.Visible"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 15;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 16;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.IsNullOrEmpty(PostgreBinariesDir) && string.IsNullOrEmpty(OverridePostgresBinariesDir)"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 17;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "PostgreServiceState"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 18;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServiceNameConstants.RepositoryDatabase"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 19;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PostgreServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.Running"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 20;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ValidationMessage"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 21;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.IsNullOrEmpty(OverridePostgresBinariesDir) ? PostgreBinariesDir : OverridePostgresBinariesDir"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 22;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PostgreDatabaseDir"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 23;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "ValidationResult"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 24;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.DatabasePassword"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 25;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "InputMessageOut.Action"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 26;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ValidationResult"))) {
                bool validateLocationsResult = ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0);
                if (validateLocationsResult) {
                    expressionId = 27;
                    return true;
                }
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
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr16GetTree();
            }
            if ((expressionId == 17)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr17GetTree();
            }
            if ((expressionId == 18)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr18GetTree();
            }
            if ((expressionId == 19)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr19GetTree();
            }
            if ((expressionId == 20)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr20GetTree();
            }
            if ((expressionId == 21)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr21GetTree();
            }
            if ((expressionId == 22)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr22GetTree();
            }
            if ((expressionId == 23)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr23GetTree();
            }
            if ((expressionId == 24)) {
				ExistingDatabaseUIWF_TypedDataContext2 compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr24GetTree();
            }
            if ((expressionId == 25)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr25GetTree();
            }
            if ((expressionId == 26)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr26GetTree();
            }
            if ((expressionId == 27)) {
				ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly compiledDataContext = new ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr27GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount = 0;

            public ExistingDatabaseUIWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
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

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                ExistingDatabaseUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            private int locationsOffset;
            private static int expectedLocationsCount = 0;

            public ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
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

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext1 : ExistingDatabaseUIWF.ExistingDatabaseUIWF_TypedDataContext0 {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public ExistingDatabaseUIWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected String OverridePostgresBinariesDir {
                get {
                    return ((String)(this.GetVariableValue((0 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((0 + locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration)(this.GetVariableValue((2 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + locationsOffset), value);
                }
            }

            protected String PostgreDatabaseDir {
                get {
                    return ((String)(this.GetVariableValue((3 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                ExistingDatabaseUIWF_TypedDataContext1.expectedLocationsCount = 4;
                if (((!(locationReferences[offset].Name == "OverridePostgresBinariesDir") 
                            || !(locationReferences[offset].Type == typeof(System.String))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 1)].Name == "InputMessageOut") 
                            || !(locationReferences[(offset + 1)].Type == typeof(Garvovex.Burn.Common.Messaging.InputMessage))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 2)].Name == "Configuration") 
                            || !(locationReferences[(offset + 2)].Type == typeof(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 3)].Name == "PostgreDatabaseDir") 
                            || !(locationReferences[(offset + 3)].Type == typeof(System.String))))) {
                    return false;
                }
                return ExistingDatabaseUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly : ExistingDatabaseUIWF.ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected String OverridePostgresBinariesDir {
                get {
                    return ((String)(this.GetVariableValue((0 + locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration)(this.GetVariableValue((2 + locationsOffset))));
                }
            }

            protected String PostgreDatabaseDir {
                get {
                    return ((String)(this.GetVariableValue((3 + locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 4))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 4);
                }
                ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if (((!(locationReferences[offset].Name == "OverridePostgresBinariesDir") 
                            || !(locationReferences[offset].Type == typeof(System.String))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 1)].Name == "InputMessageOut") 
                            || !(locationReferences[(offset + 1)].Type == typeof(Garvovex.Burn.Common.Messaging.InputMessage))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 2)].Name == "Configuration") 
                            || !(locationReferences[(offset + 2)].Type == typeof(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 3)].Name == "PostgreDatabaseDir") 
                            || !(locationReferences[(offset + 3)].Type == typeof(System.String))))) {
                    return false;
                }
                return ExistingDatabaseUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext2 : ExistingDatabaseUIWF.ExistingDatabaseUIWF_TypedDataContext1 {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected Garvovex.Burn.Common.Enums.EncryptionEnum Encryption;
            protected System.Boolean ValidationResult;
            protected Garvovex.Burn.Common.Enums.ServiceStateEnum PostgreServiceState;

            public ExistingDatabaseUIWF_TypedDataContext2(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext2.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext2(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext2.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext2(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected String PostgreBinariesDir {
                get {
                    return ((String)(this.GetVariableValue((6 + locationsOffset))));
                }
                set {
                    this.SetVariableValue((6 + locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Configuration.ValidationMessage;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr1Get() {
                return Configuration.ValidationMessage;
            }

            public System.String ValueType___Expr1Get() {
                GetValueTypeValues();
                return __Expr1Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr1Set(System.String value) {
                Configuration.ValidationMessage = value;
            }

            public void ValueType___Expr1Set(System.String value) {
                GetValueTypeValues();
                __Expr1Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.EncryptionEnum>> tree = () => Encryption;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.EncryptionEnum __Expr2Get() {
                return Encryption;
            }

            public Garvovex.Burn.Common.Enums.EncryptionEnum ValueType___Expr2Get() {
                GetValueTypeValues();
                return __Expr2Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr2Set(Garvovex.Burn.Common.Enums.EncryptionEnum value) {
                Encryption = value;
            }

            public void ValueType___Expr2Set(Garvovex.Burn.Common.Enums.EncryptionEnum value) {
                GetValueTypeValues();
                __Expr2Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => PostgreBinariesDir;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr5Get() {
                return PostgreBinariesDir;
            }

            public System.String ValueType___Expr5Get() {
                GetValueTypeValues();
                return __Expr5Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr5Set(System.String value) {
                PostgreBinariesDir = value;
            }

            public void ValueType___Expr5Set(System.String value) {
                GetValueTypeValues();
                __Expr5Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>> tree = () => Configuration;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration __Expr12Get() {
                return Configuration;
            }

            public Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration ValueType___Expr12Get() {
                GetValueTypeValues();
                return __Expr12Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr12Set(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration value) {
                Configuration = value;
            }

            public void ValueType___Expr12Set(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration value) {
                GetValueTypeValues();
                __Expr12Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> tree = () => InputMessageOut;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr14Get() {
                return InputMessageOut;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr14Get() {
                GetValueTypeValues();
                return __Expr14Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                InputMessageOut = value;
            }

            public void ValueType___Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                GetValueTypeValues();
                __Expr14Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration>> tree = () => Configuration;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration __Expr16Get() {
                return Configuration;
            }

            public Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration ValueType___Expr16Get() {
                GetValueTypeValues();
                return __Expr16Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr16Set(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration value) {
                Configuration = value;
            }

            public void ValueType___Expr16Set(Garvovex.Burn.Common.Config.ExistingDatabaseUIConfiguration value) {
                GetValueTypeValues();
                __Expr16Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ServiceStateEnum>> tree = () => PostgreServiceState;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.ServiceStateEnum __Expr18Get() {
                return PostgreServiceState;
            }

            public Garvovex.Burn.Common.Enums.ServiceStateEnum ValueType___Expr18Get() {
                GetValueTypeValues();
                return __Expr18Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr18Set(Garvovex.Burn.Common.Enums.ServiceStateEnum value) {
                PostgreServiceState = value;
            }

            public void ValueType___Expr18Set(Garvovex.Burn.Common.Enums.ServiceStateEnum value) {
                GetValueTypeValues();
                __Expr18Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Configuration.ValidationMessage;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr21Get() {
                return Configuration.ValidationMessage;
            }

            public System.String ValueType___Expr21Get() {
                GetValueTypeValues();
                return __Expr21Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr21Set(System.String value) {
                Configuration.ValidationMessage = value;
            }

            public void ValueType___Expr21Set(System.String value) {
                GetValueTypeValues();
                __Expr21Set(value);
                SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => ValidationResult;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.Boolean __Expr24Get() {
                return ValidationResult;
            }

            public System.Boolean ValueType___Expr24Get() {
                GetValueTypeValues();
                return __Expr24Get();
            }
            
            // Set
            [System.Diagnostics.DebuggerHidden]
            public void __Expr24Set(System.Boolean value) {
                ValidationResult = value;
            }

            public void ValueType___Expr24Set(System.Boolean value) {
                GetValueTypeValues();
                __Expr24Set(value);
                SetValueTypeValues();
            }

            protected override void GetValueTypeValues() {
                Encryption = ((Garvovex.Burn.Common.Enums.EncryptionEnum)(this.GetVariableValue((4 + locationsOffset))));
                ValidationResult = ((System.Boolean)(this.GetVariableValue((5 + locationsOffset))));
                PostgreServiceState = ((Garvovex.Burn.Common.Enums.ServiceStateEnum)(this.GetVariableValue((7 + locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((4 + locationsOffset), Encryption);
                this.SetVariableValue((5 + locationsOffset), ValidationResult);
                this.SetVariableValue((7 + locationsOffset), PostgreServiceState);
                base.SetValueTypeValues();
            }

            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                ExistingDatabaseUIWF_TypedDataContext2.expectedLocationsCount = 8;
                if (((!(locationReferences[(offset + 6)].Name == "PostgreBinariesDir") 
                            || !(locationReferences[(offset + 6)].Type == typeof(System.String))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 4)].Name == "Encryption") 
                            || !(locationReferences[(offset + 4)].Type == typeof(Garvovex.Burn.Common.Enums.EncryptionEnum))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 5)].Name == "ValidationResult") 
                            || !(locationReferences[(offset + 5)].Type == typeof(System.Boolean))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 7)].Name == "PostgreServiceState") 
                            || !(locationReferences[(offset + 7)].Type == typeof(Garvovex.Burn.Common.Enums.ServiceStateEnum))))) {
                    return false;
                }
                return ExistingDatabaseUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly : ExistingDatabaseUIWF.ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected Garvovex.Burn.Common.Enums.EncryptionEnum Encryption;
            protected System.Boolean ValidationResult;
            protected Garvovex.Burn.Common.Enums.ServiceStateEnum PostgreServiceState;

            public ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    SetLocationsOffset((locations.Count - ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }

            public ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected String PostgreBinariesDir {
                get {
                    return ((String)(this.GetVariableValue((6 + locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => string.Empty;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr0Get() {
                return string.Empty;
            }

            public System.String ValueType___Expr0Get() {
                GetValueTypeValues();
                return __Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => PostgreDatabaseDir;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr3Get() {
                return PostgreDatabaseDir;
            }

            public System.String ValueType___Expr3Get() {
                GetValueTypeValues();
                return __Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.EncryptionEnum>> tree = () => Encryption;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.EncryptionEnum __Expr4Get() {
                return Encryption;
            }

            public Garvovex.Burn.Common.Enums.EncryptionEnum ValueType___Expr4Get() {
                GetValueTypeValues();
                return __Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get() {
                GetValueTypeValues();
                return __Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get() {
                GetValueTypeValues();
                return __Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> tree = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr8Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
            }

            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr8Get() {
                GetValueTypeValues();
                return __Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => string.Empty;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr9Get() {
                return string.Empty;
            }

            public System.String ValueType___Expr9Get() {
                GetValueTypeValues();
                return __Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr10Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr10Get() {
                GetValueTypeValues();
                return __Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> tree = () => Garvovex.Burn.Common.Enums.NavigationEnum.ExistingDatabaseView;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr11Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.ExistingDatabaseView;
            }

            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr11Get() {
                GetValueTypeValues();
                return __Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr13Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr13Get() {
                GetValueTypeValues();
                return __Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr15Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr15Get() {
                GetValueTypeValues();
                return __Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (string.IsNullOrEmpty(PostgreBinariesDir) && string.IsNullOrEmpty(OverridePostgresBinariesDir));
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.Boolean __Expr17Get() {
                return (string.IsNullOrEmpty(PostgreBinariesDir) && string.IsNullOrEmpty(OverridePostgresBinariesDir));
            }

            public System.Boolean ValueType___Expr17Get() {
                GetValueTypeValues();
                return __Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => "GarvovexSenseRepositoryDatabase";
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr19Get() {
                return "GarvovexSenseRepositoryDatabase";
            }

            public System.String ValueType___Expr19Get() {
                GetValueTypeValues();
                return __Expr19Get();
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (PostgreServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.Running);
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.Boolean __Expr20Get() {
                return (PostgreServiceState == Garvovex.Burn.Common.Enums.ServiceStateEnum.Running);
            }

            public System.Boolean ValueType___Expr20Get() {
                GetValueTypeValues();
                return __Expr20Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => (string.IsNullOrEmpty(OverridePostgresBinariesDir) ? PostgreBinariesDir : OverridePostgresBinariesDir);
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr22Get() {
                return (string.IsNullOrEmpty(OverridePostgresBinariesDir) ? PostgreBinariesDir : OverridePostgresBinariesDir);
            }

            public System.String ValueType___Expr22Get() {
                GetValueTypeValues();
                return __Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => PostgreDatabaseDir;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.String __Expr23Get() {
                return PostgreDatabaseDir;
            }

            public System.String ValueType___Expr23Get() {
                GetValueTypeValues();
                return __Expr23Get();
            }

            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> tree = () => Configuration.DatabasePassword;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.Security.SecureString __Expr25Get() {
                return Configuration.DatabasePassword;
            }

            public System.Security.SecureString ValueType___Expr25Get() {
                GetValueTypeValues();
                return __Expr25Get();
            }

            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> tree = () => InputMessageOut.Action;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr26Get() {
                return InputMessageOut.Action;
            }

            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr26Get() {
                GetValueTypeValues();
                return __Expr26Get();
            }

            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => ValidationResult;
                return RewriteExpressionTree(tree);
            }

            // Get
            [System.Diagnostics.DebuggerHidden]
            public System.Boolean __Expr27Get() {
                return ValidationResult;
            }

            public System.Boolean ValueType___Expr27Get() {
                GetValueTypeValues();
                return __Expr27Get();
            }

            protected override void GetValueTypeValues() {
                Encryption = ((Garvovex.Burn.Common.Enums.EncryptionEnum)(this.GetVariableValue((4 + locationsOffset))));
                ValidationResult = ((System.Boolean)(this.GetVariableValue((5 + locationsOffset))));
                PostgreServiceState = ((Garvovex.Burn.Common.Enums.ServiceStateEnum)(this.GetVariableValue((7 + locationsOffset))));
                base.GetValueTypeValues();
            }

            public static new bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                ExistingDatabaseUIWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 8;
                if (((!(locationReferences[(offset + 6)].Name == "PostgreBinariesDir") 
                            || !(locationReferences[(offset + 6)].Type == typeof(System.String))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 4)].Name == "Encryption") 
                            || !(locationReferences[(offset + 4)].Type == typeof(Garvovex.Burn.Common.Enums.EncryptionEnum))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 5)].Name == "ValidationResult") 
                            || !(locationReferences[(offset + 5)].Type == typeof(System.Boolean))))) {
                    return false;
                }
                if (((!(locationReferences[(offset + 7)].Name == "PostgreServiceState") 
                            || !(locationReferences[(offset + 7)].Type == typeof(Garvovex.Burn.Common.Enums.ServiceStateEnum))))) {
                    return false;
                }
                return ExistingDatabaseUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
