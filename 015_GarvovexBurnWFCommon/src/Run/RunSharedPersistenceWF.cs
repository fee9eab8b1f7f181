namespace Garvovex.Burn.WF.Common.Run {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.XamlIntegration;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Security;
    using System.Windows.Markup;
    using System.Xaml;
    using System.Xml.Serialization;
    using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RunSharedPersistenceWF : System.Activities.Activity, ISupportInitialize, ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        
        private InArgument<SharedPersistenceConfiguration> _SharedPersistenceConfig;
        
        private Activity rootActivity;
        
        private object dataContextActivities;
        
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RunSharedPersistenceWF), this);
            isInitialized = true;
        }
        
        private bool forImplementation = true;
        
        /// <summary>
        /// RunSharedPersistenceWF.RunSharedPersistenceWF
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RunSharedPersistenceWF() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// RunSharedPersistenceWF.SharedPersistenceConfig
        /// </summary>
        public InArgument<SharedPersistenceConfiguration> SharedPersistenceConfig {
            get {
                return this._SharedPersistenceConfig;
            }
            set {
                this._SharedPersistenceConfig = value;
            }
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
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
            string resourceLocator = this.FindResource();
            System.IO.Stream s = typeof(RunSharedPersistenceWF).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xr = null;
            System.Xaml.XamlReader xr0 = null;
            System.Xaml.XamlObjectWriter xw = null;
            try {
                System.Xaml.XamlSchemaContext sc = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xr = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings xrs = new System.Xaml.XamlXmlReaderSettings();
                xrs.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xrs.AllowProtectedMembersOnRoot = true;
                xr0 = new System.Xaml.XamlXmlReader(xr, sc, xrs);
                System.Xaml.XamlObjectWriterSettings xws = new System.Xaml.XamlObjectWriterSettings();
                xws.RootObjectInstance = this;
                xws.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunSharedPersistenceWF));
                xw = new System.Xaml.XamlObjectWriter(sc, xws);
                System.Xaml.XamlServices.Transform(xr0, xw);
            }
            finally {
                if ((xr != null)) {
                    xr.Close();
                }
                if ((xr0 != null)) {
                    xr0.Close();
                }
                if ((xw != null)) {
                    xw.Close();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] names = typeof(RunSharedPersistenceWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < names.Length); i = (i + 1)) {
                if ((names[i].Contains(".RunSharedPersistenceWF.g.xaml") || names[i].Equals("RunSharedPersistenceWF.g.xaml"))) {
                    return names[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = RunSharedPersistenceWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] compiledDataContextCache = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] compiledDataContextCache0 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache0[0] == null)) {
                    compiledDataContextCache0[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache0[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] compiledDataContextCache1 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache1[0] == null)) {
                    compiledDataContextCache1[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache1[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] compiledDataContextCache2 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache2[0] == null)) {
                    compiledDataContextCache2[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache2[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] compiledDataContextCache3 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache3[0] == null)) {
                    compiledDataContextCache3[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache3[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] compiledDataContextCache4 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache4[0] == null)) {
                    compiledDataContextCache4[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache4[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] compiledDataContextCache5 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache5[0] == null)) {
                    compiledDataContextCache5[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache5[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] compiledDataContextCache6 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache6[0] == null)) {
                    compiledDataContextCache6[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache6[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] compiledDataContextCache7 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache7[0] == null)) {
                    compiledDataContextCache7[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache7[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] compiledDataContextCache8 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache8[0] == null)) {
                    compiledDataContextCache8[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache8[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] compiledDataContextCache9 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache9[0] == null)) {
                    compiledDataContextCache9[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache9[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] compiledDataContextCache10 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache10[0] == null)) {
                    compiledDataContextCache10[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache10[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] compiledDataContextCache11 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache11[0] == null)) {
                    compiledDataContextCache11[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache11[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] compiledDataContextCache12 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache12[0] == null)) {
                    compiledDataContextCache12[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache12[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] compiledDataContextCache13 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache13[0] == null)) {
                    compiledDataContextCache13[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache13[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] compiledDataContextCache14 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache14[0] == null)) {
                    compiledDataContextCache14[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache14[0])).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] compiledDataContextCache15 = RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((compiledDataContextCache15[0] == null)) {
                    compiledDataContextCache15[0] = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunSharedPersistenceWF_TypedDataContext1_ForReadOnly)(compiledDataContextCache15[0])).ValueType___Expr16Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext0 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext0.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext2 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext2.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext3 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext3.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext4 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext4.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext5 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext5.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext6 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext6.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext7 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext7.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext8 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext8.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext9 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext9.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext10 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext10.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext11 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext11.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext12 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext12.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext13 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext13.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext14 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext14.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                RunSharedPersistenceWF_TypedDataContext1_ForReadOnly compiledDataContext15 = new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext15.ValueType___Expr16Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.RootDir") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.StaticContentRootDir") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.ArchivedLogsDir") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.AppsDir") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.DbHost") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.DbPort.ToString()") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.ConfigureDbListener") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.ConfigureLogging") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.SetupLocalLoggingDb ? \"1\" : \"0\"") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.QLogsHostname") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.QLogsPort.ToString()") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.QLogsWriterPasswordSecure") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.QLogsReaderPasswordSecure") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.ConfigureDbListener ? \"1\" : \"0\"") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.ListenAddresses") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.IpRange") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 15;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "SharedPersistenceConfig.MaxConnections") 
                        && RunSharedPersistenceWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 16;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                return new RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr16GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunSharedPersistenceWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunSharedPersistenceWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunSharedPersistenceWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunSharedPersistenceWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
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
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunSharedPersistenceWF_TypedDataContext1 : RunSharedPersistenceWF.RunSharedPersistenceWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunSharedPersistenceWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue(locationsOffset)));
                }
                set {
                    this.SetVariableValue(locationsOffset, value);
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 1))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "SharedPersistenceConfig") 
                            || (locationReferences[offset].Type != typeof(SharedPersistenceConfiguration)))) {
                    return false;
                }
                return RunSharedPersistenceWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunSharedPersistenceWF_TypedDataContext1_ForReadOnly : RunSharedPersistenceWF.RunSharedPersistenceWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunSharedPersistenceWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue(locationsOffset)));
                }
            }

            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.RootDir;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr0Get() {
                return this.SharedPersistenceConfig.RootDir;
            }
            
            public string ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.StaticContentRootDir;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr1Get() {
                return this.SharedPersistenceConfig.StaticContentRootDir;
            }
            
            public string ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.ArchivedLogsDir;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr2Get() {
                return this.SharedPersistenceConfig.ArchivedLogsDir;
            }
            
            public string ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.AppsDir;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr3Get() {
                return this.SharedPersistenceConfig.AppsDir;
            }
            
            public string ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.DbHost;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr4Get() {
                return this.SharedPersistenceConfig.DbHost;
            }
            
            public string ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.DbPort.ToString();
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr5Get() {
                return this.SharedPersistenceConfig.DbPort.ToString();
            }
            
            public string ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.SharedPersistenceConfig.ConfigureDbListener;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr6Get() {
                return this.SharedPersistenceConfig.ConfigureDbListener;
            }
            
            public bool ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.SharedPersistenceConfig.ConfigureLogging;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr7Get() {
                return this.SharedPersistenceConfig.ConfigureLogging;
            }
            
            public bool ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => (this.SharedPersistenceConfig.SetupLocalLoggingDb ? "1" : "0");
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr8Get() {
                if (this.SharedPersistenceConfig.SetupLocalLoggingDb) {
                    return "1";
                }
                else {
                    return "0";
                }
            }
            
            public string ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.QLogsHostname;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr9Get() {
                return this.SharedPersistenceConfig.QLogsHostname;
            }
            
            public string ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.QLogsPort.ToString();
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr10Get() {
                return this.SharedPersistenceConfig.QLogsPort.ToString();
            }
            
            public string ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> expressionTree = () => this.SharedPersistenceConfig.QLogsWriterPasswordSecure;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public SecureString __Expr11Get() {
                return this.SharedPersistenceConfig.QLogsWriterPasswordSecure;
            }
            
            public SecureString ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> expressionTree = () => this.SharedPersistenceConfig.QLogsReaderPasswordSecure;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public SecureString __Expr12Get() {
                return this.SharedPersistenceConfig.QLogsReaderPasswordSecure;
            }
            
            public SecureString ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => (this.SharedPersistenceConfig.ConfigureDbListener ? "1" : "0");
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr13Get() {
                if (this.SharedPersistenceConfig.ConfigureDbListener) {
                    return "1";
                }
                else {
                    return "0";
                }
            }
            
            public string ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.ListenAddresses;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr14Get() {
                return this.SharedPersistenceConfig.ListenAddresses;
            }
            
            public string ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.IpRange;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr15Get() {
                return this.SharedPersistenceConfig.IpRange;
            }
            
            public string ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.SharedPersistenceConfig.MaxConnections;
                return this.RewriteExpressionTree(expressionTree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr16Get() {
                return this.SharedPersistenceConfig.MaxConnections;
            }
            
            public string ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 1))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "SharedPersistenceConfig") 
                            || (locationReferences[offset].Type != typeof(SharedPersistenceConfiguration)))) {
                    return false;
                }
                return RunSharedPersistenceWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
