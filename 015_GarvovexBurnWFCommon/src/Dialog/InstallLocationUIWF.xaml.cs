namespace Garvovex.Burn.WF.Common.Dialog {
    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xaml;
    using System.Reflection;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.Common.Enums;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

    [ComVisible(false)]
    public class InstallLocationUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {

        private bool _contentLoaded;

        private InArgument<InstallLocationUIConfiguration> _Configuration;

        private OutArgument<InputMessage> _InputMessageOut;

        private Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(InstallLocationUIWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public InstallLocationUIWF() {
            InitializeComponent();
        }

        public InArgument<InstallLocationUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }

        public OutArgument<InputMessage> InputMessageOut {
            get {
                return this._InputMessageOut;
            }
            set {
                this._InputMessageOut = value;
            }
        }

        [DebuggerNonUserCode()]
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
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(InstallLocationUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InstallLocationUIWF));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] manifestResources = typeof(InstallLocationUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; i < manifestResources.Length; i++) {
                string resource = manifestResources[i];
                if (resource.Contains(".InstallLocationUIWF.g.xaml")) {
                    return resource;
                }
                else if (resource.Equals("InstallLocationUIWF.g.xaml")) {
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage() {
            return ("C#");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = InstallLocationUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr0Get();
            }
            else if ((expressionId == 1)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr1Get();
            }
            else if ((expressionId == 2)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr2Get();
            }
            else if ((expressionId == 3)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr3Get();
            }
            else if ((expressionId == 4)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr4Get();
            }
            else if ((expressionId == 5)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr5Get();
            }
            else if ((expressionId == 6)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr6Get();
            }
            else if ((expressionId == 7)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr7Get();
            }
            else if ((expressionId == 8)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[1] == null)) {
                    compiledDataContextCacheHelper[1] = new InstallLocationUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = ((InstallLocationUIWF_TypedDataContext1)(compiledDataContextCacheHelper[1]));
                return compiledDataContext.GetLocation<InstallLocationUIConfiguration>(new System.Func<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr8Get), new System.Action<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr8Set), expressionId, this.rootActivity, activityContext);
            }
            else if ((expressionId == 9)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr9Get();
            }
            else if ((expressionId == 10)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[1] == null)) {
                    compiledDataContextCacheHelper[1] = new InstallLocationUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = ((InstallLocationUIWF_TypedDataContext1)(compiledDataContextCacheHelper[1]));
                return compiledDataContext.GetLocation<InputMessage>(new System.Func<InputMessage>(compiledDataContext.ValueType___Expr10Get), new System.Action<InputMessage>(compiledDataContext.ValueType___Expr10Set), expressionId, this.rootActivity, activityContext);
            }
            else if ((expressionId == 11)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr11Get();
            }
            else if ((expressionId == 12)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[1] == null)) {
                    compiledDataContextCacheHelper[1] = new InstallLocationUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = ((InstallLocationUIWF_TypedDataContext1)(compiledDataContextCacheHelper[1]));
                return compiledDataContext.GetLocation<InstallLocationUIConfiguration>(new System.Func<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr12Get), new System.Action<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr12Set), expressionId, this.rootActivity, activityContext);
            }
            else if ((expressionId == 13)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr13Get();
            }
            else if ((expressionId == 14)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr14Get();
            }
            else if ((expressionId == 15)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr15Get();
            }
            else if ((expressionId == 16)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[1] == null)) {
                    compiledDataContextCacheHelper[1] = new InstallLocationUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = ((InstallLocationUIWF_TypedDataContext1)(compiledDataContextCacheHelper[1]));
                return compiledDataContext.GetLocation<string>(new System.Func<string>(compiledDataContext.ValueType___Expr16Get), new System.Action<string>(compiledDataContext.ValueType___Expr16Set), expressionId, this.rootActivity, activityContext);
            }
            else if ((expressionId == 17)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr17Get();
            }
            else if ((expressionId == 18)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr18Get();
            }
            else if ((expressionId == 19)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[0] == null)) {
                    compiledDataContextCacheHelper[0] = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallLocationUIWF_TypedDataContext1_ForReadOnly)(compiledDataContextCacheHelper[0])).ValueType___Expr19Get();
            }
            else if ((expressionId == 20)) {
                CompiledDataContext[] compiledDataContextCacheHelper = InstallLocationUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, forImplementation, 2);
                if ((compiledDataContextCacheHelper[1] == null)) {
                    compiledDataContextCacheHelper[1] = new InstallLocationUIWF_TypedDataContext1(locations, activityContext, true);
                }
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = ((InstallLocationUIWF_TypedDataContext1)(compiledDataContextCacheHelper[1]));
                return compiledDataContext.GetLocation<bool>(new System.Func<bool>(compiledDataContext.ValueType___Expr20Get), new System.Action<bool>(compiledDataContext.ValueType___Expr20Set), expressionId, this.rootActivity, activityContext);
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr0Get();
            }
            else if ((expressionId == 1)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr1Get();
            }
            else if ((expressionId == 2)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr2Get();
            }
            else if ((expressionId == 3)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr3Get();
            }
            else if ((expressionId == 4)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr4Get();
            }
            else if ((expressionId == 5)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr5Get();
            }
            else if ((expressionId == 6)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr6Get();
            }
            else if ((expressionId == 7)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr7Get();
            }
            else if ((expressionId == 8)) {
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = new InstallLocationUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<InstallLocationUIConfiguration>(new System.Func<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr8Get), new System.Action<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr8Set));
            }
            else if ((expressionId == 9)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr9Get();
            }
            else if ((expressionId == 10)) {
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = new InstallLocationUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<InputMessage>(new System.Func<InputMessage>(compiledDataContext.ValueType___Expr10Get), new System.Action<InputMessage>(compiledDataContext.ValueType___Expr10Set));
            }
            else if ((expressionId == 11)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr11Get();
            }
            else if ((expressionId == 12)) {
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = new InstallLocationUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<InstallLocationUIConfiguration>(new System.Func<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr12Get), new System.Action<InstallLocationUIConfiguration>(compiledDataContext.ValueType___Expr12Set));
            }
            else if ((expressionId == 13)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr13Get();
            }
            else if ((expressionId == 14)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr14Get();
            }
            else if ((expressionId == 15)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr15Get();
            }
            else if ((expressionId == 16)) {
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = new InstallLocationUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<string>(new System.Func<string>(compiledDataContext.ValueType___Expr16Get), new System.Action<string>(compiledDataContext.ValueType___Expr16Set));
            }
            else if ((expressionId == 17)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr17Get();
            }
            else if ((expressionId == 18)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr18Get();
            }
            else if ((expressionId == 19)) {
                InstallLocationUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr19Get();
            }
            else if ((expressionId == 20)) {
                InstallLocationUIWF_TypedDataContext1 compiledDataContext = new InstallLocationUIWF_TypedDataContext1(locations, true);
                return compiledDataContext.GetLocation<bool>(new System.Func<bool>(compiledDataContext.ValueType___Expr20Get), new System.Action<bool>(compiledDataContext.ValueType___Expr20Set));
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId) {
            if (((isReference != true) 
                        && ((expressionText == "string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 0;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "Configuration.DisplayDialog") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 1;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "VisibilityEnum.Hidden") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 2;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "VisibilityEnum.Hidden") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 3;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "WindowAnimationTypeEnum.Full") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 4;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "string.Empty") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 5;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "VisibilityEnum.Visible") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 6;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "NavigationEnum.InstallLocationView") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 7;
                return true;
            }
            else if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && InstallLocationUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 8;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "VisibilityEnum.Visible") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 9;
                return true;
            }
            else if (((isReference == true) 
                        && ((expressionText == "InputMessageOut") 
                        && InstallLocationUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 10;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "VisibilityEnum.Visible") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 11;
                return true;
            }
            else if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && InstallLocationUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 12;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "InputMessageOut.Action") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 13;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "InputMessageOut.Action") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 14;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "Configuration.ButtonConfiguration.ApplyText") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 15;
                return true;
            }
            else if (((isReference == true) 
                        && ((expressionText == "Configuration.PathValidationMessage") 
                        && InstallLocationUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 16;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "Configuration.Destination.Destination") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 17;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "String.IsNullOrEmpty(Configuration.PathValidationMessage)") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 18;
                return true;
            }
            else if (((isReference != true) 
                        && ((expressionText == "Configuration.ProductConfiguration.PendingLaunchAction") 
                        && InstallLocationUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 19;
                return true;
            }
            else if (((isReference == true) 
                        && ((expressionText == "Configuration.Enabled") 
                        && InstallLocationUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 20;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr0GetTree();
            }
            else if ((expressionId == 1)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr1GetTree();
            }
            else if ((expressionId == 2)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr2GetTree();
            }
            else if ((expressionId == 3)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr3GetTree();
            }
            else if ((expressionId == 4)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr4GetTree();
            }
            else if ((expressionId == 5)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr5GetTree();
            }
            else if ((expressionId == 6)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr6GetTree();
            }
            else if ((expressionId == 7)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr7GetTree();
            }
            else if ((expressionId == 8)) {
                return (new InstallLocationUIWF_TypedDataContext1(locationReferences)).__Expr8GetTree();
            }
            else if ((expressionId == 9)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr9GetTree();
            }
            else if ((expressionId == 10)) {
                return (new InstallLocationUIWF_TypedDataContext1(locationReferences)).__Expr10GetTree();
            }
            else if ((expressionId == 11)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr11GetTree();
            }
            else if ((expressionId == 12)) {
                return (new InstallLocationUIWF_TypedDataContext1(locationReferences)).__Expr12GetTree();
            }
            else if ((expressionId == 13)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr13GetTree();
            }
            else if ((expressionId == 14)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr14GetTree();
            }
            else if ((expressionId == 15)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr15GetTree();
            }
            else if ((expressionId == 16)) {
                return (new InstallLocationUIWF_TypedDataContext1(locationReferences)).__Expr16GetTree();
            }
            else if ((expressionId == 17)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr17GetTree();
            }
            else if ((expressionId == 18)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr18GetTree();
            }
            else if ((expressionId == 19)) {
                return (new InstallLocationUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr19GetTree();
            }
            else if ((expressionId == 20)) {
                return (new InstallLocationUIWF_TypedDataContext1(locationReferences)).__Expr20GetTree();
            }
            else {
                return null;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class InstallLocationUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {

            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public InstallLocationUIWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                InstallLocationUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class InstallLocationUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {

            private int locationsOffset;

            private static int expectedLocationsCount = 0;

            public InstallLocationUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                InstallLocationUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class InstallLocationUIWF_TypedDataContext1 : InstallLocationUIWF.InstallLocationUIWF_TypedDataContext0 {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public InstallLocationUIWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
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

            protected InstallLocationUIConfiguration Configuration {
                get {
                    return ((InstallLocationUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<InstallLocationUIConfiguration>> expr = () => this.Configuration;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public InstallLocationUIConfiguration __Expr8Get() {
                return this.Configuration;
            }

            public InstallLocationUIConfiguration ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [DebuggerHidden()]
            public void __Expr8Set(InstallLocationUIConfiguration value) {
                this.Configuration = value;
            }

            public void ValueType___Expr8Set(InstallLocationUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<InputMessage>> expr = () => this.InputMessageOut;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public InputMessage __Expr10Get() {
                return this.InputMessageOut;
            }

            public InputMessage ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            [DebuggerHidden()]
            public void __Expr10Set(InputMessage value) {
                this.InputMessageOut = value;
            }

            public void ValueType___Expr10Set(InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<InstallLocationUIConfiguration>> expr = () => this.Configuration;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public InstallLocationUIConfiguration __Expr12Get() {
                return this.Configuration;
            }

            public InstallLocationUIConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            [DebuggerHidden()]
            public void __Expr12Set(InstallLocationUIConfiguration value) {
                this.Configuration = value;
            }

            public void ValueType___Expr12Set(InstallLocationUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr12Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => this.Configuration.PathValidationMessage;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public string __Expr16Get() {
                return this.Configuration.PathValidationMessage;
            }

            public string ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            [DebuggerHidden()]
            public void __Expr16Set(string value) {
                this.Configuration.PathValidationMessage = value;
            }

            public void ValueType___Expr16Set(string value) {
                this.GetValueTypeValues();
                this.__Expr16Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expr = () => this.Configuration.Enabled;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public bool __Expr20Get() {
                return this.Configuration.Enabled;
            }

            public bool ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            [DebuggerHidden()]
            public void __Expr20Set(bool value) {
                this.Configuration.Enabled = value;
            }

            public void ValueType___Expr20Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr20Set(value);
                this.SetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                InstallLocationUIWF_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(InstallLocationUIConfiguration)))) {
                    return false;
                }
                return InstallLocationUIWF.InstallLocationUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        private class InstallLocationUIWF_TypedDataContext1_ForReadOnly : InstallLocationUIWF.InstallLocationUIWF_TypedDataContext0_ForReadOnly {

            private int locationsOffset;

            private static int expectedLocationsCount;

            public InstallLocationUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - InstallLocationUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public InstallLocationUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected InputMessage InputMessageOut {
                get {
                    return ((InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            protected InstallLocationUIConfiguration Configuration {
                get {
                    return ((InstallLocationUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expr = () => string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public bool __Expr0Get() {
                return string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
            }

            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expr = () => this.Configuration.DisplayDialog;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public bool __Expr1Get() {
                return this.Configuration.DisplayDialog;
            }

            public bool ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<VisibilityEnum>> expr = () => VisibilityEnum.Hidden;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public VisibilityEnum __Expr2Get() {
                return VisibilityEnum.Hidden;
            }

            public VisibilityEnum ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<VisibilityEnum>> expr = () => VisibilityEnum.Hidden;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public VisibilityEnum __Expr3Get() {
                return VisibilityEnum.Hidden;
            }

            public VisibilityEnum ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<WindowAnimationTypeEnum>> expr = () => WindowAnimationTypeEnum.Full;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public WindowAnimationTypeEnum __Expr4Get() {
                return WindowAnimationTypeEnum.Full;
            }

            public WindowAnimationTypeEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => string.Empty;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public string __Expr5Get() {
                return string.Empty;
            }

            public string ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<VisibilityEnum>> expr = () => VisibilityEnum.Visible;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public VisibilityEnum __Expr6Get() {
                return VisibilityEnum.Visible;
            }

            public VisibilityEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<NavigationEnum>> expr = () => NavigationEnum.InstallLocationView;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public NavigationEnum __Expr7Get() {
                return NavigationEnum.InstallLocationView;
            }

            public NavigationEnum ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<VisibilityEnum>> expr = () => VisibilityEnum.Visible;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public VisibilityEnum __Expr9Get() {
                return VisibilityEnum.Visible;
            }

            public VisibilityEnum ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<VisibilityEnum>> expr = () => VisibilityEnum.Visible;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public VisibilityEnum __Expr11Get() {
                return VisibilityEnum.Visible;
            }

            public VisibilityEnum ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<ButtonEnum>> expr = () => this.InputMessageOut.Action;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public ButtonEnum __Expr13Get() {
                return this.InputMessageOut.Action;
            }

            public ButtonEnum ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<ButtonEnum>> expr = () => this.InputMessageOut.Action;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public ButtonEnum __Expr14Get() {
                return this.InputMessageOut.Action;
            }

            public ButtonEnum ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => this.Configuration.ButtonConfiguration.ApplyText;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public string __Expr15Get() {
                return this.Configuration.ButtonConfiguration.ApplyText;
            }

            public string ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => this.Configuration.Destination.Destination;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public string __Expr17Get() {
                return this.Configuration.Destination.Destination;
            }

            public string ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expr = () => string.IsNullOrEmpty(this.Configuration.PathValidationMessage);
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public bool __Expr18Get() {
                return string.IsNullOrEmpty(this.Configuration.PathValidationMessage);
            }

            public bool ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<LaunchAction>> expr = () => this.Configuration.ProductConfiguration.PendingLaunchAction;
                return RewriteExpressionTree(expr);
            }

            [DebuggerHidden()]
            public LaunchAction __Expr19Get() {
                return this.Configuration.ProductConfiguration.PendingLaunchAction;
            }

            public LaunchAction ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                InstallLocationUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(InstallLocationUIConfiguration)))) {
                    return false;
                }
                return InstallLocationUIWF.InstallLocationUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
