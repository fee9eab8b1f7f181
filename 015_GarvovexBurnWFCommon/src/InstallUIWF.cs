#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common {
    
    
    /// <summary>
    /// InstallUIWF
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class InstallUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.IViewConfiguration> _ViewConfiguration;

        private System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration> _Configuration;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(InstallUIWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        /// <summary>
        /// InstallUIWF
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public InstallUIWF() {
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

        public System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration> Configuration {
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
            if (isInitialized == true) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(InstallUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InstallUIWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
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
            string[] resourceNames = typeof(InstallUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                string resourceName = resourceNames[i];
                if ((resourceName.Contains(@".InstallUIWF.g.xaml") || resourceName.Equals(@"InstallUIWF.g.xaml"))) {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException(@"Resource not found.");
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
            if (object.ReferenceEquals(this.rootActivity, null)) {
                this.rootActivity = this;
            }
            if (object.ReferenceEquals(this.dataContextActivities, null)) {
                this.dataContextActivities = InstallUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>(dataContext.ValueType___Expr1Get, dataContext.ValueType___Expr1Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr5Get, dataContext.ValueType___Expr5Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr11Get, dataContext.ValueType___Expr11Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 12)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr13Get, dataContext.ValueType___Expr13Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 14)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr15Get, dataContext.ValueType___Expr15Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 16)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr16Get, dataContext.ValueType___Expr16Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 17)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr21Get, dataContext.ValueType___Expr21Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 22)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr23Get, dataContext.ValueType___Expr23Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 24)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr24Get, dataContext.ValueType___Expr24Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 25)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr27Get, dataContext.ValueType___Expr27Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 28)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr28Get, dataContext.ValueType___Expr28Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 29)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr31Get();
            }
            if ((expressionId == 32)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[1], null)) {
                    dataContexts[1] = new InstallUIWF_TypedDataContext3(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext3 dataContext = ((InstallUIWF_TypedDataContext3)(dataContexts[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr32Get, dataContext.ValueType___Expr32Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 33)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[0], null)) {
                    dataContexts[0] = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext3_ForReadOnly)(dataContexts[0])).ValueType___Expr33Get();
            }
            if ((expressionId == 34)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[2], null)) {
                    dataContexts[2] = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext4_ForReadOnly)(dataContexts[2])).ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[2], null)) {
                    dataContexts[2] = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext4_ForReadOnly)(dataContexts[2])).ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[2], null)) {
                    dataContexts[2] = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext4_ForReadOnly)(dataContexts[2])).ValueType___Expr36Get();
            }
            if ((expressionId == 37)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext4.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[3], null)) {
                    dataContexts[3] = new InstallUIWF_TypedDataContext4(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext4 dataContext = ((InstallUIWF_TypedDataContext4)(dataContexts[3]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr37Get, dataContext.ValueType___Expr37Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 38)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext4_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[2], null)) {
                    dataContexts[2] = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext4_ForReadOnly)(dataContexts[2])).ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[4], null)) {
                    dataContexts[4] = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext2_ForReadOnly)(dataContexts[4])).ValueType___Expr39Get();
            }
            if ((expressionId == 40)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[4], null)) {
                    dataContexts[4] = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext2_ForReadOnly)(dataContexts[4])).ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[4], null)) {
                    dataContexts[4] = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext2_ForReadOnly)(dataContexts[4])).ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[5], null)) {
                    dataContexts[5] = new InstallUIWF_TypedDataContext2(locations, activityContext, true);
                }
                InstallUIWF_TypedDataContext2 dataContext = ((InstallUIWF_TypedDataContext2)(dataContexts[5]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr42Get, dataContext.ValueType___Expr42Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 43)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[4], null)) {
                    dataContexts[4] = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext2_ForReadOnly)(dataContexts[4])).ValueType___Expr43Get();
            }
            if ((expressionId == 44)) {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContexts = InstallUIWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 6);
                if (object.ReferenceEquals(dataContexts[4], null)) {
                    dataContexts[4] = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((InstallUIWF_TypedDataContext2_ForReadOnly)(dataContexts[4])).ValueType___Expr44Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if (object.ReferenceEquals(this.rootActivity, null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>(dataContext.ValueType___Expr1Get, dataContext.ValueType___Expr1Set);
            }
            if ((expressionId == 2)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr5Get, dataContext.ValueType___Expr5Set);
            }
            if ((expressionId == 6)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set);
            }
            if ((expressionId == 9)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set);
            }
            if ((expressionId == 10)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr11Get, dataContext.ValueType___Expr11Set);
            }
            if ((expressionId == 12)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr13Get, dataContext.ValueType___Expr13Set);
            }
            if ((expressionId == 14)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr15Get, dataContext.ValueType___Expr15Set);
            }
            if ((expressionId == 16)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr16Get, dataContext.ValueType___Expr16Set);
            }
            if ((expressionId == 17)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr21Get, dataContext.ValueType___Expr21Set);
            }
            if ((expressionId == 22)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr23Get, dataContext.ValueType___Expr23Set);
            }
            if ((expressionId == 24)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr24Get, dataContext.ValueType___Expr24Set);
            }
            if ((expressionId == 25)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr26Get();
            }
            if ((expressionId == 27)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr27Get, dataContext.ValueType___Expr27Set);
            }
            if ((expressionId == 28)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr28Get, dataContext.ValueType___Expr28Set);
            }
            if ((expressionId == 29)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr31Get();
            }
            if ((expressionId == 32)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr32Get, dataContext.ValueType___Expr32Set);
            }
            if ((expressionId == 33)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr33Get();
            }
            if ((expressionId == 34)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr36Get();
            }
            if ((expressionId == 37)) {
                InstallUIWF_TypedDataContext4 dataContext = new InstallUIWF_TypedDataContext4(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr37Get, dataContext.ValueType___Expr37Set);
            }
            if ((expressionId == 38)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr39Get();
            }
            if ((expressionId == 40)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                InstallUIWF_TypedDataContext2 dataContext = new InstallUIWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr42Get, dataContext.ValueType___Expr42Set);
            }
            if ((expressionId == 43)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr43Get();
            }
            if ((expressionId == 44)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr44Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "ViewConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.InitConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ProductConfiguration.IsPatch"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.PrerequisiteConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "!string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "SharedPersistenceConfig"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "SetupConfiguration"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "!string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.SharedPersistenceUiConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "IsSharedPersistenceUpgrade"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "InputMessage.Action"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "IsCentral"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 15;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "StartServicesWhenInstallationHasCompleted"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 16;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SetupConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 17;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "IsSharedPersistenceUpgrade"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 18;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 19;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SharedPersistenceConfig"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 20;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 21;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 22;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "SetupConfiguration"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 23;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 24;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.PatchUiConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 25;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "InputMessage.Action"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 26;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "IsCentral"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 27;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "StartServicesWhenInstallationHasCompleted"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 28;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SetupConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 29;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 30;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "null"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 31;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "SetupConfiguration"))) {
                if (InstallUIWF_TypedDataContext3.Validate(locations, true, 0)) {
                    expressionId = 32;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.UpdateConfiguration"))) {
                if (InstallUIWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 33;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "BootstrapperApplicationErrorTypes.ConfigurationUi"))) {
                if (InstallUIWF_TypedDataContext4_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 34;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "exception"))) {
                if (InstallUIWF_TypedDataContext4_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 35;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "GeneralInformationViewEnum.ConfigurationUiErrorSummary"))) {
                if (InstallUIWF_TypedDataContext4_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 36;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext4.Validate(locations, true, 0)) {
                    expressionId = 37;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration"))) {
                if (InstallUIWF_TypedDataContext4_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 38;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "IsCentral"))) {
                if (InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 39;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "LaunchAction.Install"))) {
                if (InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 40;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "StartServicesWhenInstallationHasCompleted"))) {
                if (InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 41;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InputMessage"))) {
                if (InstallUIWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 42;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ProgressUiConfiguration"))) {
                if (InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 43;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SetupWizardMode"))) {
                if (InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 44;
                    return true;
                }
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
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr20GetTree();
            }
            if ((expressionId == 21)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr21GetTree();
            }
            if ((expressionId == 22)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr22GetTree();
            }
            if ((expressionId == 23)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr23GetTree();
            }
            if ((expressionId == 24)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr24GetTree();
            }
            if ((expressionId == 25)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr25GetTree();
            }
            if ((expressionId == 26)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr26GetTree();
            }
            if ((expressionId == 27)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr27GetTree();
            }
            if ((expressionId == 28)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr28GetTree();
            }
            if ((expressionId == 29)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr29GetTree();
            }
            if ((expressionId == 30)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr30GetTree();
            }
            if ((expressionId == 31)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr31GetTree();
            }
            if ((expressionId == 32)) {
                InstallUIWF_TypedDataContext3 dataContext = new InstallUIWF_TypedDataContext3(locationReferences);
                return dataContext.__Expr32GetTree();
            }
            if ((expressionId == 33)) {
                InstallUIWF_TypedDataContext3_ForReadOnly dataContext = new InstallUIWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr33GetTree();
            }
            if ((expressionId == 34)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locationReferences);
                return dataContext.__Expr34GetTree();
            }
            if ((expressionId == 35)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locationReferences);
                return dataContext.__Expr35GetTree();
            }
            if ((expressionId == 36)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locationReferences);
                return dataContext.__Expr36GetTree();
            }
            if ((expressionId == 37)) {
                InstallUIWF_TypedDataContext4 dataContext = new InstallUIWF_TypedDataContext4(locationReferences);
                return dataContext.__Expr37GetTree();
            }
            if ((expressionId == 38)) {
                InstallUIWF_TypedDataContext4_ForReadOnly dataContext = new InstallUIWF_TypedDataContext4_ForReadOnly(locationReferences);
                return dataContext.__Expr38GetTree();
            }
            if ((expressionId == 39)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr39GetTree();
            }
            if ((expressionId == 40)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr40GetTree();
            }
            if ((expressionId == 41)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr41GetTree();
            }
            if ((expressionId == 42)) {
                InstallUIWF_TypedDataContext2 dataContext = new InstallUIWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr42GetTree();
            }
            if ((expressionId == 43)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr43GetTree();
            }
            if ((expressionId == 44)) {
                InstallUIWF_TypedDataContext2_ForReadOnly dataContext = new InstallUIWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr44GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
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
            
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext1 : InstallUIWF.InstallUIWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Config.IViewConfiguration ViewConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(locationsOffset, value);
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
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "ViewConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
            
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext1_ForReadOnly : InstallUIWF.InstallUIWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Config.IViewConfiguration ViewConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }

            }

            protected Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "ViewConfiguration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext2 : InstallUIWF.InstallUIWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool IsCentral;

            protected Garvovex.Burn.Common.Enums.SetupWizardEnum SetupWizardMode;

            protected bool StartServicesWhenInstallationHasCompleted;
            
            public InstallUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr42GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr42Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr42Get() {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr42Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr42Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr42Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues() {
                this.IsCentral = ((bool)(this.GetVariableValue((4 + this.locationsOffset))));
                this.SetupWizardMode = ((Garvovex.Burn.Common.Enums.SetupWizardEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                this.StartServicesWhenInstallationHasCompleted = ((bool)(this.GetVariableValue((6 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((4 + this.locationsOffset), this.IsCentral);
                this.SetVariableValue((5 + this.locationsOffset), this.SetupWizardMode);
                this.SetVariableValue((6 + this.locationsOffset), this.StartServicesWhenInstallationHasCompleted);
                base.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 7))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 7);
                }
                expectedLocationsCount = 7;
                if (((locationReferences[(offset + 2)].Name != "InputMessage") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SetupConfiguration") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "IsCentral") 
                            || (locationReferences[(offset + 4)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "SetupWizardMode") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.SetupWizardEnum)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "StartServicesWhenInstallationHasCompleted") 
                            || (locationReferences[(offset + 6)].Type != typeof(bool)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext2_ForReadOnly : InstallUIWF.InstallUIWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool IsCentral;

            protected Garvovex.Burn.Common.Enums.SetupWizardEnum SetupWizardMode;

            protected bool StartServicesWhenInstallationHasCompleted;
            
            public InstallUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfiguration {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr39GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.IsCentral);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr39Get() {
                return this.IsCentral;
            }

            public bool ValueType___Expr39Get() {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }

            internal System.Linq.Expressions.Expression __Expr40GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionTreeExpression = (() => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr40Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install;
            }

            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr40Get() {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }

            internal System.Linq.Expressions.Expression __Expr41GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.StartServicesWhenInstallationHasCompleted);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr41Get() {
                return this.StartServicesWhenInstallationHasCompleted;
            }

            public bool ValueType___Expr41Get() {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }

            internal System.Linq.Expressions.Expression __Expr43GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration>> expressionTreeExpression = (() => this.Configuration.ProgressUiConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration __Expr43Get() {
                return this.Configuration.ProgressUiConfiguration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration ValueType___Expr43Get() {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }

            internal System.Linq.Expressions.Expression __Expr44GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.SetupWizardEnum>> expressionTreeExpression = (() => this.SetupWizardMode);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.SetupWizardEnum __Expr44Get() {
                return this.SetupWizardMode;
            }

            public Garvovex.Burn.Common.Enums.SetupWizardEnum ValueType___Expr44Get() {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }

            protected override void GetValueTypeValues() {
                this.IsCentral = ((bool)(this.GetVariableValue((4 + this.locationsOffset))));
                this.SetupWizardMode = ((Garvovex.Burn.Common.Enums.SetupWizardEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                this.StartServicesWhenInstallationHasCompleted = ((bool)(this.GetVariableValue((6 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 7))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 7);
                }
                expectedLocationsCount = 7;
                if (((locationReferences[(offset + 2)].Name != "InputMessage") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "SetupConfiguration") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "IsCentral") 
                            || (locationReferences[(offset + 4)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "SetupWizardMode") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.SetupWizardEnum)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "StartServicesWhenInstallationHasCompleted") 
                            || (locationReferences[(offset + 6)].Type != typeof(bool)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext3 : InstallUIWF.InstallUIWF_TypedDataContext2 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool IsSharedPersistenceUpgrade;
            
            public InstallUIWF_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext3(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext3(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>> expressionTreeExpression = (() => this.Configuration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration __Expr1Get() {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration value) {
                this.Configuration = value;
            }

            public void ValueType___Expr1Set(Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr5Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr5Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>> expressionTreeExpression = (() => this.SharedPersistenceConfig);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration __Expr8Get() {
                return this.SharedPersistenceConfig;
            }

            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration value) {
                this.SharedPersistenceConfig = value;
            }

            public void ValueType___Expr8Set(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionTreeExpression = (() => this.SetupConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr9Get() {
                return this.SetupConfiguration;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.SetupConfiguration = value;
            }

            public void ValueType___Expr9Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr11Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr11Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr11Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.IsSharedPersistenceUpgrade);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return this.IsSharedPersistenceUpgrade;
            }

            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(bool value) {
                this.IsSharedPersistenceUpgrade = value;
            }

            public void ValueType___Expr13Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.IsCentral);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr15Get() {
                return this.IsCentral;
            }

            public bool ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr15Set(bool value) {
                this.IsCentral = value;
            }

            public void ValueType___Expr15Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.StartServicesWhenInstallationHasCompleted);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr16Get() {
                return this.StartServicesWhenInstallationHasCompleted;
            }

            public bool ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr16Set(bool value) {
                this.StartServicesWhenInstallationHasCompleted = value;
            }

            public void ValueType___Expr16Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr16Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr21Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr21Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr21Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr21Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionTreeExpression = (() => this.SetupConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr23Get() {
                return this.SetupConfiguration;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr23Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.SetupConfiguration = value;
            }

            public void ValueType___Expr23Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr23Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr24Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr24Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr24Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr24Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.IsCentral);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr27Get() {
                return this.IsCentral;
            }

            public bool ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr27Set(bool value) {
                this.IsCentral = value;
            }

            public void ValueType___Expr27Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr27Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr28GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.StartServicesWhenInstallationHasCompleted);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr28Get() {
                return this.StartServicesWhenInstallationHasCompleted;
            }

            public bool ValueType___Expr28Get() {
                this.GetValueTypeValues();
                return this.__Expr28Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr28Set(bool value) {
                this.StartServicesWhenInstallationHasCompleted = value;
            }

            public void ValueType___Expr28Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr28Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr32GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionTreeExpression = (() => this.SetupConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr32Get() {
                return this.SetupConfiguration;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr32Get() {
                this.GetValueTypeValues();
                return this.__Expr32Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr32Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.SetupConfiguration = value;
            }

            public void ValueType___Expr32Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr32Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues() {
                this.IsSharedPersistenceUpgrade = ((bool)(this.GetVariableValue((8 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((8 + this.locationsOffset), this.IsSharedPersistenceUpgrade);
                base.SetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 9))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 9);
                }
                expectedLocationsCount = 9;
                if (((locationReferences[(offset + 7)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 7)].Type != typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "IsSharedPersistenceUpgrade") 
                            || (locationReferences[(offset + 8)].Type != typeof(bool)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext3_ForReadOnly : InstallUIWF.InstallUIWF_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool IsSharedPersistenceUpgrade;
            
            public InstallUIWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext3_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> expressionTreeExpression = (() => this.ViewConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr0Get() {
                return this.ViewConfiguration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IInitConfiguration>> expressionTreeExpression = (() => this.Configuration.InitConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IInitConfiguration __Expr2Get() {
                return this.Configuration.InitConfiguration;
            }

            public Garvovex.Burn.Common.Config.IInitConfiguration ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => (Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MinorUpdate == this.Configuration.ProductConfiguration.MsiUpgradeType));
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr3Get() {
                return (Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MinorUpdate == this.Configuration.ProductConfiguration.MsiUpgradeType);
            }

            public bool ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.Configuration.ProductConfiguration.IsPatch);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return this.Configuration.ProductConfiguration.IsPatch;
            }

            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>> expressionTreeExpression = (() => this.Configuration.PrerequisiteConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration __Expr6Get() {
                return this.Configuration.PrerequisiteConfiguration;
            }

            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => !string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion));
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get() {
                return !string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
            }

            public bool ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => !string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion));
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr10Get() {
                return !string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
            }

            public bool ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUiConfiguration>> expressionTreeExpression = (() => this.Configuration.SharedPersistenceUiConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUiConfiguration __Expr12Get() {
                return this.Configuration.SharedPersistenceUiConfiguration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUiConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeExpression = (() => this.InputMessage.Action);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr14Get() {
                return this.InputMessage.Action;
            }

            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionTreeExpression = (() => this.SetupConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr17Get() {
                return this.SetupConfiguration;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTreeExpression = (() => this.IsSharedPersistenceUpgrade);
                return this.RewriteExpressionTree(expressionTreeExpression);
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
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>> expressionTreeExpression = (() => this.Configuration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration __Expr19Get() {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>> expressionTreeExpression = (() => this.SharedPersistenceConfig);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration __Expr20Get() {
                return this.SharedPersistenceConfig;
            }

            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>> expressionTreeExpression = (() => this.Configuration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration __Expr22Get() {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.PatchUIConfiguration>> expressionTreeExpression = (() => this.Configuration.PatchUiConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.PatchUIConfiguration __Expr25Get() {
                return this.Configuration.PatchUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.PatchUIConfiguration ValueType___Expr25Get() {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> expressionTreeExpression = (() => this.InputMessage.Action);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr26Get() {
                return this.InputMessage.Action;
            }

            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            internal System.Linq.Expressions.Expression __Expr29GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionTreeExpression = (() => this.SetupConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr29Get() {
                return this.SetupConfiguration;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr29Get() {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }

            internal System.Linq.Expressions.Expression __Expr30GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration>> expressionTreeExpression = (() => this.Configuration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration __Expr30Get() {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Sense.ConfigDepricated.InstallUIConfiguration ValueType___Expr30Get() {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }

            internal System.Linq.Expressions.Expression __Expr31GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>> expressionTreeExpression = (() => null);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration __Expr31Get() {
                return null;
            }

            public Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration ValueType___Expr31Get() {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }

            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.UpdateConfiguration>> expressionTreeExpression = (() => this.Configuration.UpdateConfiguration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.UpdateConfiguration __Expr33Get() {
                return this.Configuration.UpdateConfiguration;
            }

            public Garvovex.Burn.Common.Config.UpdateConfiguration ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }

            protected override void GetValueTypeValues() {
                this.IsSharedPersistenceUpgrade = ((bool)(this.GetVariableValue((8 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 9))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 9);
                }
                expectedLocationsCount = 9;
                if (((locationReferences[(offset + 7)].Name != "SharedPersistenceConfig") 
                            || (locationReferences[(offset + 7)].Type != typeof(Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 8)].Name != "IsSharedPersistenceUpgrade") 
                            || (locationReferences[(offset + 8)].Type != typeof(bool)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
            
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext4 : InstallUIWF.InstallUIWF_TypedDataContext2 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext4(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext4(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected System.Exception exception {
                get {
                    return ((System.Exception)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr37GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTreeExpression = (() => this.InputMessage);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr37Get() {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr37Get() {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr37Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessage = value;
            }

            public void ValueType___Expr37Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr37Set(value);
                this.SetValueTypeValues();
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                expectedLocationsCount = 8;
                if (((locationReferences[(offset + 7)].Name != "exception") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Exception)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext2.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class InstallUIWF_TypedDataContext4_ForReadOnly : InstallUIWF.InstallUIWF_TypedDataContext2_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InstallUIWF_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InstallUIWF_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public InstallUIWF_TypedDataContext4_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected System.Exception exception {
                get {
                    return ((System.Exception)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }
            
            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr34GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.BootstrapperApplicationErrorTypes>> expressionTreeExpression = (() => Garvovex.Burn.Common.Enums.BootstrapperApplicationErrorTypes.ConfigurationUi);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.BootstrapperApplicationErrorTypes __Expr34Get() {
                return Garvovex.Burn.Common.Enums.BootstrapperApplicationErrorTypes.ConfigurationUi;
            }

            public Garvovex.Burn.Common.Enums.BootstrapperApplicationErrorTypes ValueType___Expr34Get() {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }

            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Exception>> expressionTreeExpression = (() => this.exception);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Exception __Expr35Get() {
                return this.exception;
            }

            public System.Exception ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }

            internal System.Linq.Expressions.Expression __Expr36GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.GeneralInformationViewEnum>> expressionTreeExpression = (() => Garvovex.Burn.Common.Enums.GeneralInformationViewEnum.ConfigurationUiErrorSummary);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.GeneralInformationViewEnum __Expr36Get() {
                return Garvovex.Burn.Common.Enums.GeneralInformationViewEnum.ConfigurationUiErrorSummary;
            }

            public Garvovex.Burn.Common.Enums.GeneralInformationViewEnum ValueType___Expr36Get() {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }

            internal System.Linq.Expressions.Expression __Expr38GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IFallbackConfiguration>> expressionTreeExpression = (() => this.Configuration);
                return this.RewriteExpressionTree(expressionTreeExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IFallbackConfiguration __Expr38Get() {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IFallbackConfiguration ValueType___Expr38Get() {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }
            
            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                expectedLocationsCount = 8;
                if (((locationReferences[(offset + 7)].Name != "exception") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Exception)))) {
                    return false;
                }
                return InstallUIWF.InstallUIWF_TypedDataContext2_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
