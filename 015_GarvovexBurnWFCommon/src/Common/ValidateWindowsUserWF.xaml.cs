using System;
using System.Activities;
using System.Activities.Expressions;
using System.Activities.Statements;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Versioning;
using System.Security;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.WF.Common.Common;

namespace Garvovex.Burn.WF.Common.Common
{
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ValidateWindowsUserWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        private bool _contentLoaded;
        
        private System.Activities.InArgument<bool> _UseUserName;
        
        private System.Activities.InArgument<bool> _SkipUserValidation;
        
        private System.Activities.InArgument<string> _ApplyText;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Enums.VisibilityEnum> _ApplyVisibility;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Enums.VisibilityEnum> _NextVisibility;
        
        private System.Activities.OutArgument<string> _ErrorMessageOut;
        
        private System.Activities.InArgument<string> _UserName;
        
        private System.Activities.InArgument<System.Security.SecureString> _Password;
        
        private System.Activities.Activity rootActivity;
 
        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(ValidateWindowsUserWF), this);
            isInitialized = true;
        }
        
        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public ValidateWindowsUserWF() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<bool> UseUserName {
            get {
                return this._UseUserName;
            }
            set {
                this._UseUserName = value;
            }
        }
        
        public System.Activities.InArgument<bool> SkipUserValidation {
            get {
                return this._SkipUserValidation;
            }
            set {
                this._SkipUserValidation = value;
            }
        }
        
        public System.Activities.InArgument<string> ApplyText {
            get {
                return this._ApplyText;
            }
            set {
                this._ApplyText = value;
            }
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Enums.VisibilityEnum> ApplyVisibility {
            get {
                return this._ApplyVisibility;
            }
            set {
                this._ApplyVisibility = value;
            }
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Enums.VisibilityEnum> NextVisibility {
            get {
                return this._NextVisibility;
            }
            set {
                this._NextVisibility = value;
            }
        }
        
        public System.Activities.OutArgument<string> ErrorMessageOut {
            get {
                return this._ErrorMessageOut;
            }
            set {
                this._ErrorMessageOut = value;
            }
        }
        
        public System.Activities.InArgument<string> UserName {
            get {
                return this._UserName;
            }
            set {
                this._UserName = value;
            }
        }
        
        public System.Activities.InArgument<System.Security.SecureString> Password {
            get {
                return this._Password;
            }
            set {
                this._Password = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                    return;
            }
            string resourceLocator = this.FindResource();
            System.IO.Stream stream = typeof(ValidateWindowsUserWF).Assembly.GetManifestResourceStream(resourceLocator);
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
                System.Xaml.XamlObjectWriterSettings settings = new System.Xaml.XamlObjectWriterSettings();
                settings.RootObjectInstance = this;
                settings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ValidateWindowsUserWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, settings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            } finally {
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
            string[] resourceNames = typeof(ValidateWindowsUserWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if ((resourceNames[i].Contains(".ValidateWindowsUserWF.g.xaml") || resourceNames[i].Equals("ValidateWindowsUserWF.g.xaml"))) {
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
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = ValidateWindowsUserWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[1] == null)) {
                    locationsArray[1] = new ValidateWindowsUserWF_TypedDataContext2(locations, activityContext, true);
                }
                ValidateWindowsUserWF_TypedDataContext2 typedDataContext = ((ValidateWindowsUserWF_TypedDataContext2)(locationsArray[1]));
                return typedDataContext.GetLocation<System.String>(new System.Func<string>(typedDataContext.ValueType___Expr7Get), new System.Action<string>(typedDataContext.ValueType___Expr7Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] locationsArray = ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((locationsArray[0] == null)) {
                    locationsArray[0] = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ValidateWindowsUserWF_TypedDataContext2_ForReadOnly)(locationsArray[0])).ValueType___Expr9Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                ValidateWindowsUserWF_TypedDataContext2 typedDataContext = new ValidateWindowsUserWF_TypedDataContext2(locations, true);
                return typedDataContext.GetLocation<System.String>(new System.Func<string>(typedDataContext.ValueType___Expr7Get), new System.Action<string>(typedDataContext.ValueType___Expr7Set));
            }
            if ((expressionId == 8)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr9Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if ((((isReference == false) 
                        && (expressionText == "UseUserName && !SkipUserValidation")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 0;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Hidden")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 1;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "ApplyText")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 2;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Disabled")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 3;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "VisibilityEnum.Disabled")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 4;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "NextVisibility")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 5;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "ApplyVisibility")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 6;
                return true;
            }
            if ((((isReference == true) 
                        && (expressionText == "ErrorMessageOut")) 
                        && ValidateWindowsUserWF_TypedDataContext2.Validate(locations, true, 0))) {
                expressionId = 7;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "UserName")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 8;
                return true;
            }
            if ((((isReference == false) 
                        && (expressionText == "Password")) 
                        && ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))) {
                expressionId = 9;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                ValidateWindowsUserWF_TypedDataContext2 typedDataContext = new ValidateWindowsUserWF_TypedDataContext2(locationReferences);
                return typedDataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                ValidateWindowsUserWF_TypedDataContext2_ForReadOnly typedDataContext = new ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(locationReferences);
                return typedDataContext.__Expr9GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ValidateWindowsUserWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ValidateWindowsUserWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext1 : ValidateWindowsUserWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool SkipUserValidation;
            
            protected Garvovex.Burn.Common.Enums.VisibilityEnum ApplyVisibility;
            
            protected bool UseUserName;
            
            protected Garvovex.Burn.Common.Enums.VisibilityEnum NextVisibility;
            
            public ValidateWindowsUserWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.String ApplyText {
                get {
                    return ((System.String)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            protected System.String ErrorMessageOut {
                get {
                    return ((System.String)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            protected System.String UserName {
                get {
                    return ((System.String)(this.GetVariableValue((6 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((6 + this.locationsOffset), value);
                }
            }

            protected System.Security.SecureString Password {
                get {
                    return ((System.Security.SecureString)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.SkipUserValidation = ((bool)(this.GetVariableValue((this.locationsOffset))));
                this.ApplyVisibility = ((Garvovex.Burn.Common.Enums.VisibilityEnum)(this.GetVariableValue((2 + this.locationsOffset))));
                this.UseUserName = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                this.NextVisibility = ((Garvovex.Burn.Common.Enums.VisibilityEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((this.locationsOffset), this.SkipUserValidation);
                this.SetVariableValue((2 + this.locationsOffset), this.ApplyVisibility);
                this.SetVariableValue((3 + this.locationsOffset), this.UseUserName);
                this.SetVariableValue((5 + this.locationsOffset), this.NextVisibility);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 1)].Name != "ApplyText") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "ErrorMessageOut") 
                            || (locationReferences[(offset + 4)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "UserName") 
                            || (locationReferences[(offset + 6)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "Password") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Security.SecureString)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "SkipUserValidation") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "ApplyVisibility") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Enums.VisibilityEnum)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "UseUserName") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "NextVisibility") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.VisibilityEnum)))) {
                    return false;
                }
                return ValidateWindowsUserWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext1_ForReadOnly : ValidateWindowsUserWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool SkipUserValidation;
            
            protected Garvovex.Burn.Common.Enums.VisibilityEnum ApplyVisibility;
            
            protected bool UseUserName;
            
            protected Garvovex.Burn.Common.Enums.VisibilityEnum NextVisibility;
            
            public ValidateWindowsUserWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.String ApplyText {
                get {
                    return ((System.String)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            protected System.String ErrorMessageOut {
                get {
                    return ((System.String)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            protected System.String UserName {
                get {
                    return ((System.String)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }

            protected System.Security.SecureString Password {
                get {
                    return ((System.Security.SecureString)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.SkipUserValidation = ((bool)(this.GetVariableValue((this.locationsOffset))));
                this.ApplyVisibility = ((Garvovex.Burn.Common.Enums.VisibilityEnum)(this.GetVariableValue((2 + this.locationsOffset))));
                this.UseUserName = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                this.NextVisibility = ((Garvovex.Burn.Common.Enums.VisibilityEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 8))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 8);
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 8;
                if (((locationReferences[(offset + 1)].Name != "ApplyText") 
                            || (locationReferences[(offset + 1)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "ErrorMessageOut") 
                            || (locationReferences[(offset + 4)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 6)].Name != "UserName") 
                            || (locationReferences[(offset + 6)].Type != typeof(System.String)))) {
                    return false;
                }
                if (((locationReferences[(offset + 7)].Name != "Password") 
                            || (locationReferences[(offset + 7)].Type != typeof(System.Security.SecureString)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "SkipUserValidation") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "ApplyVisibility") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Enums.VisibilityEnum)))) {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "UseUserName") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool)))) {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "NextVisibility") 
                            || (locationReferences[(offset + 5)].Type != typeof(Garvovex.Burn.Common.Enums.VisibilityEnum)))) {
                    return false;
                }
                return ValidateWindowsUserWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext2 : ValidateWindowsUserWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ValidateWindowsUserWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.String variable1 {
                get {
                    return ((System.String)(this.GetVariableValue((8 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((8 + this.locationsOffset), value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<String>> expressionTreeLambda = () => this.ErrorMessageOut;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr7Get() {
                return this.ErrorMessageOut;
            }
            
            public System.String ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(System.String value) {
                this.ErrorMessageOut = value;
            }
            
            public void ValueType___Expr7Set(System.String value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 9))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 9);
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2.expectedLocationsCount = 9;
                if (((locationReferences[(offset + 8)].Name != "variable1") 
                            || (locationReferences[(offset + 8)].Type != typeof(System.String)))) {
                    return false;
                }
                return ValidateWindowsUserWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class ValidateWindowsUserWF_TypedDataContext2_ForReadOnly : ValidateWindowsUserWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ValidateWindowsUserWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected System.String variable1 {
                get {
                    return ((System.String)(this.GetVariableValue((8 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<Boolean>> expressionTreeLambda = () => (this.UseUserName && !this.SkipUserValidation);
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get() {
                return (this.UseUserName && !this.SkipUserValidation);
            }
            
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<String>> expressionTreeLambda = () => this.ApplyText;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr2Get() {
                return this.ApplyText;
            }
            
            public System.String ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr3Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr4Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeLambda = () => this.NextVisibility;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get() {
                return this.NextVisibility;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTreeLambda = () => this.ApplyVisibility;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get() {
                return this.ApplyVisibility;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<String>> expressionTreeLambda = () => this.UserName;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.String __Expr8Get() {
                return this.UserName;
            }
            
            public System.String ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> expressionTreeLambda = () => this.Password;
                return base.RewriteExpressionTree(expressionTreeLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Security.SecureString __Expr9Get() {
                return this.Password;
            }

            public System.Security.SecureString ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount 
                            && (locationReferences.Count < 9))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 9);
                }
                ValidateWindowsUserWF.ValidateWindowsUserWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 9;
                if (((locationReferences[(offset + 8)].Name != "variable1") 
                            || (locationReferences[(offset + 8)].Type != typeof(System.String)))) {
                    return false;
                }
                return ValidateWindowsUserWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
