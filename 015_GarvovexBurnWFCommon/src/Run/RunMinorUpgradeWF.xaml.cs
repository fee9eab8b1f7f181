namespace Garvovex.Burn.WF.Common.Run
{
    using System;
    using System.IO;
    using System.Xaml;
    using System.Collections.Generic;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Runtime.InteropServices;

    using System.Runtime;

    using Garvovex.Burn.Common.Config;


    [ComVisible(false)]
    public class RunMinorUpgradeWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration> _Configuration;
        
        #line default
        #line hidden
        

        #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
        private System.Activities.InArgument<bool> _HasUi;
        
        #line default
        #line hidden
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;
        

        #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration> Configuration
        {
            get { return _Configuration; }
            set { _Configuration = value; }
        }
        
        #line default
        #line hidden
        

        #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
        public System.Activities.InArgument<bool> HasUi
        {
            get { return _HasUi; }
            set { _HasUi = value; }
        }
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RunMinorUpgradeWF), this);
            isInitialized = true;
        }
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
            
            #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
            string resourceLocater = this.FindResource();
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
            System.IO.Stream activityStream = typeof(RunMinorUpgradeWF).Assembly.GetManifestResourceStream(resourceLocater);
            
            #line default
            #line hidden
            System.Xml.XmlReader activityReader = null;
            XamlReader activityReader1 = null;
            XamlObjectWriter activityWriter = null;
            try {
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                activityReader = System.Xml.XmlReader.Create(activityStream);
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                XamlXmlReaderSettings activityXamlSettings = new XamlXmlReaderSettings() {
                    LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true
                };
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                activityReader1 = new XamlXmlReader(activityReader, schemaContext, activityXamlSettings);
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                XamlObjectWriterSettings objectWriterSettings = new XamlObjectWriterSettings() {
                    RootObjectInstance = this, AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunMinorUpgradeWF))
                };
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                activityWriter = new XamlObjectWriter(schemaContext, objectWriterSettings);
                
                #line default
                #line hidden
                
                #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                System.Xaml.XamlServices.Transform(activityReader1, activityWriter);
                
                #line default
                #line hidden
            }
            finally {
                if ((activityReader != null)) {
                    
                    #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                    ((System.IDisposable)(activityReader)).Dispose();
                    
                    #line default
                    #line hidden
                }
                if ((activityReader1 != null)) {
                    
                    #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                    ((System.IDisposable)(activityReader1)).Dispose();
                    
                    #line default
                    #line hidden
                }
                if ((activityWriter != null)) {
                    
                    #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
                    ((System.IDisposable)(activityWriter)).Dispose();
                    
                    #line default
                    #line hidden
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            foreach (string resourceName in typeof(RunMinorUpgradeWF).Assembly.GetManifestResourceNames()) {
                if (((resourceName.Contains(".RunMinorUpgradeWF.g.xaml") 
                            || resourceName.Equals("RunMinorUpgradeWF.g.xaml")))) {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            
            #line 1 "..\..\..\Qlik.Burn.WF.Common\Run\RunMinorUpgradeWF.xaml"
            this.InitializeComponent();
            
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RunMinorUpgradeWF() : 
                base() {
            this.InitializeComponent();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(
                    int expressionId, 
                    System.Collections.Generic.IList<System.Activities.LocationReference> locations, 
                    System.Activities.ActivityContext activityContext) {
            if ((rootActivity == null)) {
                rootActivity = this;
            }
            if ((dataContextActivities == null)) {
                dataContextActivities = RunMinorUpgradeWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContexts = RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 1);
                if ((compiledDataContexts[0] == null)) {
                    compiledDataContexts[0] = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RunMinorUpgradeWF_TypedDataContext1_ForReadOnly)(compiledDataContexts[0])).ValueType___Expr6Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((rootActivity == null)) {
                rootActivity = this;
            }
            if ((expressionId == 0)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                RunMinorUpgradeWF_TypedDataContext1_ForReadOnly dstemp = new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locations, true);
                return dstemp.ValueType___Expr6Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupCommonServerConfiguration") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "HasUi") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupSetFeaturesConfiguration") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupPostgreSqlConfiguration") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "LaunchAction.Install") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RunSetupHostViewConfiguration") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "LaunchAction.Install") 
                        && RunMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 6;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunMinorUpgradeWF_TypedDataContext0 : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            int locationsOffset;
            
            static int expectedLocationsCount;
            
            public RunMinorUpgradeWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 0)))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunMinorUpgradeWF_TypedDataContext0_ForReadOnly : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            int locationsOffset;
            
            static int expectedLocationsCount;
            
            public RunMinorUpgradeWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 0)))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunMinorUpgradeWF_TypedDataContext1 : RunMinorUpgradeWF.RunMinorUpgradeWF_TypedDataContext0 {
            
            int locationsOffset;
            
            static int expectedLocationsCount;
            
            protected bool HasUi;
            
            public RunMinorUpgradeWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected RunSetupServerUpdateConfiguration Configuration {
                get {
                    return ((RunSetupServerUpdateConfiguration)(this.GetVariableValue((1 
                                    + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 
                                + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.HasUi = (bool)(this.GetVariableValue(this.locationsOffset));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.HasUi);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 2)))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(RunSetupServerUpdateConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "HasUi") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                return RunMinorUpgradeWF.RunMinorUpgradeWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RunMinorUpgradeWF_TypedDataContext1_ForReadOnly : RunMinorUpgradeWF.RunMinorUpgradeWF_TypedDataContext0_ForReadOnly {
            
            int locationsOffset;
            
            static int expectedLocationsCount;
            
            protected bool HasUi;
            
            public RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunMinorUpgradeWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected RunSetupServerUpdateConfiguration Configuration {
                get {
                    return ((RunSetupServerUpdateConfiguration)(this.GetVariableValue((1 
                                    + this.locationsOffset))));
                }
            }

            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupCommonServerConfiguration>> exprTree = (()
                     => this.Configuration.RunSetupCommonServerConfiguration);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public RunSetupCommonServerConfiguration __Expr0Get() {
                return this.Configuration.RunSetupCommonServerConfiguration;
            }
            
            public RunSetupCommonServerConfiguration ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (()
                     => this.HasUi);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool @__Expr1Get() {
                return this.HasUi;
            }
            
            public bool ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.@__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupSetFeaturesConfiguration>> exprTree = (()
                     => this.Configuration.RunSetupSetFeaturesConfiguration);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public RunSetupSetFeaturesConfiguration @__Expr2Get() {
                return this.Configuration.RunSetupSetFeaturesConfiguration;
            }
            
            public RunSetupSetFeaturesConfiguration ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.@__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupPostgreSqlConfiguration>> exprTree = (()
                     => this.Configuration.RunSetupPostgreSqlConfiguration);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public RunSetupPostgreSqlConfiguration @__Expr3Get() {
                return this.Configuration.RunSetupPostgreSqlConfiguration;
            }
            
            public RunSetupPostgreSqlConfiguration ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.@__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprTree = (()
                     => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction @__Expr4Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.@__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<RunSetupHostViewConfiguration>> exprTree = (()
                     => this.Configuration.RunSetupHostViewConfiguration);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public RunSetupHostViewConfiguration @__Expr5Get() {
                return this.Configuration.RunSetupHostViewConfiguration;
            }
            
            public RunSetupHostViewConfiguration ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.@__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> exprTree = (()
                     => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install);
                return base.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction @__Expr6Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.@__Expr6Get();
            }
            
            protected override void GetValueTypeValues() {
                this.HasUi = (bool)(this.GetVariableValue(this.locationsOffset));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 2)))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(RunSetupServerUpdateConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "HasUi") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                return RunMinorUpgradeWF.RunMinorUpgradeWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
