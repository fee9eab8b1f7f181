#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Dialog {

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class InvalidCertificateUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private System.Activities.InArgument<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration> _Configuration;

        private System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(InvalidCertificateUIWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public InvalidCertificateUIWF() {
            this.InitializeComponent();
        }

        #pragma warning disable 1591
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }

        #pragma warning disable 1591
        public System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut {
            get {
                return this._InputMessageOut;
            }
            set {
                this._InputMessageOut = value;
            }
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(InvalidCertificateUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext xamlSchemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
                xamlXmlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, xamlSchemaContext, xamlXmlReaderSettings);
                System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
                xamlObjectWriterSettings.RootObjectInstance = this;
                xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InvalidCertificateUIWF));
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(xamlSchemaContext, xamlObjectWriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter);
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
                if (xamlObjectWriter != null)
                {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] manifestResources = typeof(InvalidCertificateUIWF).Assembly.GetManifestResourceNames();
            foreach (string resource in manifestResources)
            {
                if (resource.Contains(".InvalidCertificateUIWF.g.xaml"))
                {
                    return resource;
                }
                if (resource.Equals("InvalidCertificateUIWF.g.xaml"))
                {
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

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[1] == null))
                {
                    compiledDataContextCacheResult[1] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1)(compiledDataContextCacheResult[1]));
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[1] == null))
                {
                    compiledDataContextCacheResult[1] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1)(compiledDataContextCacheResult[1]));
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr9Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr9Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[1] == null))
                {
                    compiledDataContextCacheResult[1] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1)(compiledDataContextCacheResult[1]));
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr11Get), new System.Action<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr11Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCacheResult = InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCacheResult[0] == null))
                {
                    compiledDataContextCacheResult[0] = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((InvalidCertificateUIWF
.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheResult[0]));
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr14Get();
            }
            return null;
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr7Set));
            }
            if ((expressionId == 8))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr9Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext.ValueType___Expr9Set));
            }
            if ((expressionId == 10))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr11Get), new System.Action<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>(compiledDataContext.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return ((InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)(compiledDataContext)).ValueType___Expr14Get();
            }
            return null;
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "Configuration.ValidationMessageEntities.Any()")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.Full")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.Empty")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.NavigationEnum.InvalidCertificateView")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessageOut")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ValidationMessageEntities.Any(x => x.MessageType == Burn.Common.Enums.MessageTypeEnum.Error) ? Burn.Common.Enums.VisibilityEnum.Disabled : Burn.Common.Enums.VisibilityEnum.Visible")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "InputMessageOut.Action")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.RootCertificateRemoved")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "InputMessageOut.Action")))
            {
                if (InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 14;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }

        /// <summary>
        /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1 compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext.__Expr14GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InvalidCertificateUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            private static int expectedLocationsCount;

            public InvalidCertificateUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InvalidCertificateUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            private static int expectedLocationsCount;

            public InvalidCertificateUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InvalidCertificateUIWF_TypedDataContext1 : InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0 {
            
            private int locationsOffset;
            private static int expectedLocationsCount;

            public InvalidCertificateUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>> expressionTree = (() => this.Configuration);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration __Expr7Get() {
                return this.Configuration;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration value) {
                this.Configuration = value;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public void ValueType___Expr7Set(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTree = (() => this.InputMessageOut);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr9Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public void ValueType___Expr9Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration>> expressionTree = (() => this.Configuration);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration __Expr11Get() {
                return this.Configuration;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr11Set(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration value) {
                this.Configuration = value;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public void ValueType___Expr11Set(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration))))
                {
                    return false;
                }
                return InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class InvalidCertificateUIWF_TypedDataContext1_ForReadOnly : InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            private static int expectedLocationsCount;

            public InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public InvalidCertificateUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = (() => System.Linq.Enumerable.Any<Garvovex.Burn.Common.Entities.ValidationMessageEntity>(this.Configuration.ValidationMessageEntities));
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get() {
                return System.Linq.Enumerable.Any(((System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Entities.ValidationMessageEntity>)(this.Configuration.ValidationMessageEntities)));
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr2Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr3Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = (() => string.Empty);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr4Get() {
                return string.Empty;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.NavigationEnum.InvalidCertificateView);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr6Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.InvalidCertificateView;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = System.Linq.Expressions.Expression.Lambda<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>>(System.Linq.Expressions.Expression.Condition(System.Linq.Expressions.Expression.Call(null, System.Linq.Enumerable.Single(typeof(System.Linq.Enumerable).GetMethods(((System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static) 
                                    | System.Reflection.BindingFlags.DeclaredOnly)), m => ((((m.Name == "Any") 
                                    && (m.IsGenericMethodDefinition == true)) 
                                    && (m.IsStatic == true)) 
                                    && ((m.GetGenericArguments().Length == 1) 
                                    && ((m.GetParameters().Length == 2) 
                                    && ((m.ReturnType == typeof(bool)) 
                                    && System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Select(m.GetParameters(), p => p.ParameterType), new System.Type[] {
                                                typeof(System.Collections.Generic.IEnumerable<>).MakeGenericType(m.GetGenericArguments()[0]),
                                                typeof(System.Func<,>).MakeGenericType(m.GetGenericArguments()[0], typeof(bool))})))))).MakeGenericMethod(typeof(Garvovex.Burn.Common.Entities.ValidationMessageEntity)), System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Property(System.Linq.Expressions.Expression.Constant(this, typeof(InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly)), typeof(InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly).GetMethod("get_Configuration", ((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance) 
                                    | System.Reflection.BindingFlags.FlattenHierarchy), null, new System.Type[0], null)), typeof(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration).GetMethod("get_ValidationMessageEntities", ((System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) 
                                    | System.Reflection.BindingFlags.Instance), null, new System.Type[0], null)), ((System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.ValidationMessageEntity, bool>>)(x => (x.MessageType == Garvovex.Burn.Common.Enums.MessageTypeEnum.ERROR)))), System.Linq.Expressions.Expression.Constant(Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled, typeof(Garvovex.Burn.Common.Enums.VisibilityEnum)), System.Linq.Expressions.Expression.Constant(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible, typeof(Garvovex.Burn.Common.Enums.VisibilityEnum))));
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr10Get() {
                return System.Linq.Enumerable.Any<Garvovex.Burn.Common.Entities.ValidationMessageEntity>(this.Configuration.ValidationMessageEntities, (x => (x.MessageType == Garvovex.Burn.Common.Enums.MessageTypeEnum.ERROR))) ? Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled : Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = (() => this.InputMessageOut.Action);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr12Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = (() => this.Configuration.RootCertificateRemoved);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return this.Configuration.RootCertificateRemoved;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTree = (() => this.InputMessageOut.Action);
                return RewriteExpressionTree(expressionTree);
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr14Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            /// <summary>
            /// This member supports the Windows Workflow Foundation infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.InvalidCertificateUIConfiguration))))
                {
                    return false;
                }
                return InvalidCertificateUIWF.InvalidCertificateUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
