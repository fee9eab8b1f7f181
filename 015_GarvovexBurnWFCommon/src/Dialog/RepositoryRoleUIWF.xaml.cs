using System;
using System.Activities;
using System.ComponentModel;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums; 
using System.Runtime.InteropServices;
using System.Activities.Expressions;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Linq.Expressions;
namespace Garvovex.Burn.WF.Common.Dialog {

    /// <summary>
    /// WF for the Repository Role U/I
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RepositoryRoleUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        private InArgument<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration> _Configuration;
        private OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;
        private InArgument<bool> _ShouldDisplayDialog;
        
        private System.Activities.Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }

            ActivityXamlServices.InitializeComponent(typeof(RepositoryRoleUIWF), this);
            isInitialized = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RepositoryRoleUIWF() {
            this.InitializeComponent();
        }
        
        public InArgument<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        /// <summary>
        /// Message that returns the choices that a user made to the engine
        /// </summary>
        public OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut {
            get {
                return this._InputMessageOut;
            }
            set {
                this._InputMessageOut = value;
            }
        }
        
        /// <summary>
        /// Determines whether the repository role dialog should be shown
        /// </summary>
        public InArgument<bool> ShouldDisplayDialog {
            get {
                return this._ShouldDisplayDialog;
            }
            set {
                this._ShouldDisplayDialog = value;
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
            string resourceName = FindResource();
            System.IO.Stream s = typeof(RepositoryRoleUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;

            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RepositoryRoleUIWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if (xmlReader != null) { ((System.IDisposable)(xmlReader)).Dispose(); }
                if (xamlReader != null) { ((System.IDisposable)(xamlReader)).Dispose(); }
                if (xamlWriter != null) { ((System.IDisposable)(xamlWriter)).Dispose(); }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(RepositoryRoleUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i++) {
                if ((resourceNames[i].Contains(".RepositoryRoleUIWF.g.xaml") 
                            || resourceNames[i].Equals("RepositoryRoleUIWF.g.xaml"))) {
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

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return "C#";
        }

        private RepositoryRoleUIWF_TypedDataContext1_ForReadOnly GetReadOnlyDataContext(IList<LocationReference> locations, ActivityContext activityContext)
        {
            CompiledDataContext[] cachedContexts = RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
            if (cachedContexts[0] == null)
            {
                cachedContexts[0] = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
            }
            return (RepositoryRoleUIWF_TypedDataContext1_ForReadOnly)cachedContexts[0];
        }

        private RepositoryRoleUIWF_TypedDataContext1 GetDataContext(IList<LocationReference> locations, ActivityContext activityContext)
        {
            CompiledDataContext[] cachedContexts = RepositoryRoleUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
            if (cachedContexts[1] == null)
            {
                cachedContexts[1] = new RepositoryRoleUIWF_TypedDataContext1(locations, activityContext, true);
            }
            return (RepositoryRoleUIWF_TypedDataContext1)cachedContexts[1];
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
        {
            if (this.rootActivity == null)
            {
                this.rootActivity = this;
            }
            if (dataContextActivities == null)
            {
                dataContextActivities = RepositoryRoleUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }

            switch (expressionId)
            {
                case 0:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr0Get();
                case 1:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr1Get();
                case 2:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr2Get();
                case 3:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr3Get();
                case 4:
                    RepositoryRoleUIWF_TypedDataContext1 context = this.GetDataContext(locations, activityContext);
                    return context.GetLocation<System.Boolean>(context.ValueType___Expr4Get, context.ValueType___Expr4Set, expressionId, rootActivity, activityContext);
                case 5:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr5Get();
                case 6:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr6Get();
                case 7:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr7Get();
                case 8:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr8Get();
                case 9:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr9Get();
                case 10:
                    RepositoryRoleUIWF_TypedDataContext1 context_10 = this.GetDataContext(locations, activityContext);
                    return context_10.GetLocation<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>(context_10.ValueType___Expr10Get, context_10.ValueType___Expr10Set, expressionId, rootActivity, activityContext);
                case 11:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr11Get();
                case 12:
                    RepositoryRoleUIWF_TypedDataContext1 context_12 = this.GetDataContext(locations, activityContext);
                    return context_12.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context_12.ValueType___Expr12Get, context_12.ValueType___Expr12Set, expressionId, rootActivity, activityContext);
                case 13:
                    return this.GetReadOnlyDataContext(locations, activityContext).ValueType___Expr13Get();
                case 14:
                    RepositoryRoleUIWF_TypedDataContext1 context_14 = this.GetDataContext(locations, activityContext);
                    return context_14.GetLocation<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>(context_14.ValueType___Expr14Get, context_14.ValueType___Expr14Set, expressionId, rootActivity, activityContext);
                default:
                    return null;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if (this.rootActivity == null)
            {
                this.rootActivity = this;
            }

            switch (expressionId)
            {
                case 0:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_56 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_56.ValueType___Expr0Get()
                    ;
                case 1:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_57 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_57.ValueType___Expr1Get()
                    ;
                case 2:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_58 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_58.ValueType___Expr2Get()
                    ;
                case 3:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_59 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_59.ValueType___Expr3Get()
                    ;
                case 4:
                    RepositoryRoleUIWF_TypedDataContext1 context_60 = new RepositoryRoleUIWF_TypedDataContext1(locations, true);
                    return context_60.GetLocation<System.Boolean>(context_60.ValueType___Expr4Get, context_60.ValueType___Expr4Set);
                case 5:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_61 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_61.ValueType___Expr5Get()
                    ;
                case 6:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_62 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_62.ValueType___Expr6Get()
                    ;
                case 7:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_63 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_63.ValueType___Expr7Get()
                    ;
                case 8:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_64 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_64.ValueType___Expr8Get()
                    ;
                case 9:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_65 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_65.ValueType___Expr9Get()
                    ;
                case 10:
                    RepositoryRoleUIWF_TypedDataContext1 context_66 = new RepositoryRoleUIWF_TypedDataContext1(locations, true);
                    return context_66.GetLocation<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>(context_66.ValueType___Expr10Get, context_66.ValueType___Expr10Set);
                case 11:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_67 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_67.ValueType___Expr11Get()
                    ;
                case 12:
                    RepositoryRoleUIWF_TypedDataContext1 context_68 = new RepositoryRoleUIWF_TypedDataContext1(locations, true);
                    return context_68.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context_68.ValueType___Expr12Get, context_68.ValueType___Expr12Set);
                case 13:
                    RepositoryRoleUIWF_TypedDataContext1_ForReadOnly context_69 = new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locations, true);
                    return context_69.ValueType___Expr13Get()
                    ;
                case 14:
                    RepositoryRoleUIWF_TypedDataContext1 context_70 = new RepositoryRoleUIWF_TypedDataContext1(locations, true);
                    return context_70.GetLocation<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>(context_70.ValueType___Expr14Get, context_70.ValueType___Expr14Set);
                default:
                    return null;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
        {
            if ((((isReference == false) 
                        && (expressionText == "ShouldDisplayDialog")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 0; return true;}
            if ((((isReference == false) 
                        && (expressionText == "Configuration.IsCentralRepository ? \"true\" : \"false\"")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 1; return true;}
            if ((((isReference == false) 
                        && (expressionText == "Configuration.ExistingSetup.RepositoryRoleIsCentral ? \"true\" : \"false\"")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 2; return true;}
            if ((((isReference == false) 
                        && (expressionText == "Configuration.ExistingSetup.RepositoryRoleIsCentral")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 3; return true;}
            if ((((isReference == true) 
                        && (expressionText == "Configuration.IsCentralRepository")) 
                        && RepositoryRoleUIWF_TypedDataContext1.Validate(locations, true, 0)))
            {expressionId = 4; return true;}
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 5; return true;}
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 6; return true;}
            if ((((isReference == false) 
                        && (expressionText == "WindowAnimationTypeEnum.Full")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 7; return true;}
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Visible")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 8; return true;}
            if ((((isReference == false) 
                        && (expressionText == "NavigationEnum.RepositoryRoleView")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 9; return true;}
            if ((((isReference == true) 
                        && (expressionText == "Configuration")) 
                        && RepositoryRoleUIWF_TypedDataContext1.Validate(locations, true, 0)))
            {expressionId = 10; return true;}
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Visible")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 11; return true;}
            if ((((isReference == true) 
                        && (expressionText == "InputMessageOut")) 
                        && RepositoryRoleUIWF_TypedDataContext1.Validate(locations, true, 0)))
            {expressionId = 12; return true;}
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden")) 
                        && RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))
            {expressionId = 13; return true;}
            if ((((isReference == true) 
                        && (expressionText == "Configuration")) 
                        && RepositoryRoleUIWF_TypedDataContext1.Validate(locations, true, 0)))
            {expressionId = 14; return true;}
            expressionId = -1;
            return false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
        {
            switch (expressionId)
            {
                case 0:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
                case 1:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
                case 2:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
                case 3:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
                case 4:
                    return new RepositoryRoleUIWF_TypedDataContext1(locationReferences).__Expr4GetTree();
                case 5:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr5GetTree();
                case 6:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr6GetTree();
                case 7:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr7GetTree();
                case 8:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr8GetTree();
                case 9:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr9GetTree();
                case 10:
                    return new RepositoryRoleUIWF_TypedDataContext1(locationReferences).__Expr10GetTree();
                case 11:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr11GetTree();
                case 12:
                    return new RepositoryRoleUIWF_TypedDataContext1(locationReferences).__Expr12GetTree();
                case 13:
                    return new RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr13GetTree();
                case 14:
                    return new RepositoryRoleUIWF_TypedDataContext1(locationReferences).__Expr14GetTree();
                default:
                    return null;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RepositoryRoleUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private System.Int32 locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public RepositoryRoleUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) 
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                RepositoryRoleUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RepositoryRoleUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private System.Int32 locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            public RepositoryRoleUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) 
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                RepositoryRoleUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RepositoryRoleUIWF_TypedDataContext1 : RepositoryRoleUIWF.RepositoryRoleUIWF_TypedDataContext0 {
            
            private System.Int32 locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            protected bool ShouldDisplayDialog;
            
            public RepositoryRoleUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) 
            {
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> expression = () => Configuration.IsCentralRepository;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr4Get()
            {
                return (bool)(Configuration.IsCentralRepository);
            }
            
            public System.Boolean ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return (System.Boolean)(this.__Expr4Get());
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr4Set(bool value)
            {
                Configuration.IsCentralRepository = (bool)value;
            }
            
            public void ValueType___Expr4Set(System.Boolean value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expression = () => Configuration;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr10Get()
            {
                return (Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(Configuration);
            }
            
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(this.__Expr10Get());
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr10Set(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration value)
            {
                Configuration = ((Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(value));
            }
            
            public void ValueType___Expr10Set(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expression = () => InputMessageOut;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr12Get()
            {
                return (Garvovex.Burn.Common.Messaging.InputMessage)(InputMessageOut);
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Messaging.InputMessage)(this.__Expr12Get());
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr12Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                InputMessageOut = ((Garvovex.Burn.Common.Messaging.InputMessage)(value));
            }
            
            public void ValueType___Expr12Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.GetValueTypeValues();
                this.__Expr12Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expression = () => Configuration;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr14Get()
            {
                return (Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(Configuration);
            }
            
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(this.__Expr14Get());
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr14Set(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration value)
            {
                Configuration = ((Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(value));
            }
            
            public void ValueType___Expr14Set(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr14Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues()
            {
                this.ShouldDisplayDialog = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues()
            {
                this.SetVariableValue(this.locationsOffset, this.ShouldDisplayDialog);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                RepositoryRoleUIWF_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 1)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "ShouldDisplayDialog") 
                            || (locationReferences[offset].Type != typeof(System.Boolean)))) {
                    return false;
                }
                return RepositoryRoleUIWF.RepositoryRoleUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0"), System.ComponentModel.BrowsableAttribute(false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class RepositoryRoleUIWF_TypedDataContext1_ForReadOnly : RepositoryRoleUIWF.RepositoryRoleUIWF_TypedDataContext0_ForReadOnly {
            
            private System.Int32 locationsOffset;
            
            private static int expectedLocationsCount = 0;
            
            protected bool ShouldDisplayDialog;
            
            public RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) 
            {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public RepositoryRoleUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) 
            {
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            protected Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => ShouldDisplayDialog;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr0Get()
            {
                return (bool)(ShouldDisplayDialog);
            }
            
            public System.Boolean ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return (System.Boolean)(this.__Expr0Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> expression = () => Configuration.IsCentralRepository ? "true" : "false";
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr1Get()
            {
                return (Configuration.IsCentralRepository ? ("true") : ("false"));
            }
            
            public System.String ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return (System.String)(this.__Expr1Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.String>> expression = () => Configuration.ExistingSetup.RepositoryRoleIsCentral ? "true" : "false";
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr2Get()
            {
                return (((Garvovex.Burn.Common.Config.BaseViewConfiguration)(Configuration)).ExistingSetup.RepositoryRoleIsCentral ? ("true") : ("false"));
            }
            
            public System.String ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return (System.String)(this.__Expr2Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expression = () => Configuration.ExistingSetup.RepositoryRoleIsCentral;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Boolean __Expr3Get()
            {
                return (bool)(((Garvovex.Burn.Common.Config.BaseViewConfiguration)(Configuration)).ExistingSetup.RepositoryRoleIsCentral);
            }
            
            public System.Boolean ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return (System.Boolean)(this.__Expr3Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get()
            {
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(this.__Expr5Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get()
            {
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(this.__Expr6Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expression = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr7Get()
            {
                return (Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum)(Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full);
            }
            
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum)(this.__Expr7Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get()
            {
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(this.__Expr8Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> expression = () => Garvovex.Burn.Common.Enums.NavigationEnum.RepositoryRoleView;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr9Get()
            {
                return (Garvovex.Burn.Common.Enums.NavigationEnum)(Garvovex.Burn.Common.Enums.NavigationEnum.RepositoryRoleView);
            }
            
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.NavigationEnum)(this.__Expr9Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr11Get()
            {
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(this.__Expr11Get());
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr13Get()
            {
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return (Garvovex.Burn.Common.Enums.VisibilityEnum)(this.__Expr13Get());
            }
            
            protected override void GetValueTypeValues()
            {
                this.ShouldDisplayDialog = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                RepositoryRoleUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 1)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "ShouldDisplayDialog") 
                            || (locationReferences[offset].Type != typeof(System.Boolean)))) {
                    return false;
                }
                return RepositoryRoleUIWF.RepositoryRoleUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
