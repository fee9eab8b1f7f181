namespace Garvovex.Burn.WF.Common.Run
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security;
    using System.Windows;
    using System.Xaml;
    using System.Xml;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

    [ComVisible(false)]
    public class RunDatabaseCommonPropertiesWF : Activity, ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private bool _contentLoaded;
        private InArgument<SecureString> _LimitedUserPassword;
        private InArgument<string> _LimitedUserName;
        private Activity rootActivity;
        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (!isInitialized)
            {
                System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RunDatabaseCommonPropertiesWF), this);
                isInitialized = true;
            }
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public RunDatabaseCommonPropertiesWF()
        {
            this.InitializeComponent();
        }
        
        public InArgument<SecureString> LimitedUserPassword
        {
            get
            {
                return this._LimitedUserPassword;
            }
            set
            {
                this._LimitedUserPassword = value;
            }
        }

        public InArgument<string> LimitedUserName
        {
            get
            {
                return this._LimitedUserName;
            }
            set
            {
                this._LimitedUserName = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }
            string resourceLocater = this.FindResource();
            System.IO.Stream stream = typeof(RunDatabaseCommonPropertiesWF).Assembly.GetManifestResourceStream(resourceLocater);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader baseReader = null;
            System.Xaml.XamlObjectWriter writer = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings settings = new System.Xaml.XamlXmlReaderSettings() { LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true };
                baseReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, settings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings() { RootObjectInstance = this, AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunDatabaseCommonPropertiesWF)) };
                writer = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(baseReader, writer);
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if (baseReader != null)
                {
                    ((System.IDisposable)(baseReader)).Dispose();
                }
                if (writer != null)
                {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resources = typeof(RunDatabaseCommonPropertiesWF).Assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                if ((resource.Contains(".RunDatabaseCommonPropertiesWF.g.xaml") || resource.Equals("RunDatabaseCommonPropertiesWF.g.xaml")))
                {
                    return resource;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = RunDatabaseCommonPropertiesWF_TypedDataContext0.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2)(compiledDataContextCache[0]));
                return dataContext.GetLocation<System.Security.SecureString>(dataContext.ValueType___Expr0Get, dataContext.ValueType___Expr0Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2)(compiledDataContextCache[0]));
                return dataContext.GetLocation<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState>(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[0] == null))
                {
                    compiledDataContextCache[0] = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2)(compiledDataContextCache[0]));
                return dataContext.GetLocation<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] compiledDataContextCache = RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((compiledDataContextCache[1] == null))
                {
                    compiledDataContextCache[1] = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = ((RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[1]));
                return dataContext.ValueType___Expr7Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<System.Security.SecureString>(dataContext.ValueType___Expr0Get, dataContext.ValueType___Expr0Set);
            }
            if ((expressionId == 1))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState>(dataContext.ValueType___Expr2Get, dataContext.ValueType___Expr2Set);
            }
            if ((expressionId == 3))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set);
            }
            if ((expressionId == 5))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (isReference)
            {
                if (((expressionText == "GeneratedPassword") && RunDatabaseCommonPropertiesWF_TypedDataContext2.Validate(locations, true, 0)))
                {
                    expressionId = 0;
                    return true;
                }
            }
            if ((isReference == false))
            {
                if (((expressionText == "BundleMsiNameConstants.RepositoryDatabase") && RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.Validate(
                                locations, true, 0)))
                {
                    expressionId = 1;
                    return true;
                }
            }
            if (isReference)
            {
                if (((expressionText == "PostgreSqlRequestState") && RunDatabaseCommonPropertiesWF_TypedDataContext2.Validate(locations, true, 0)))
                {
                    expressionId = 2;
                    return true;
                }
            }
            if ((isReference == false))
            {
                if (((expressionText == "BundleMsiNameConstants.RepositoryDatabase") && RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.Validate(
                                locations, true, 0)))
                {
                    expressionId = 3;
                    return true;
                }
            }
            if (isReference)
            {
                if (((expressionText == "PostgreSqlPackageState") && RunDatabaseCommonPropertiesWF_TypedDataContext2.Validate(locations, true, 0)))
                {
                    expressionId = 4;
                    return true;
                }
            }
            if ((isReference == false))
            {
                if (((expressionText == "LimitedUserName") && RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.Validate(
                                locations, true, 0)))
                {
                    expressionId = 5;
                    return true;
                }
            }
            if ((isReference == false))
            {
                if (((expressionText == "LimitedUserPassword == null ?  GeneratedPassword : LimitedUserPassword") && RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.Validate(
                                locations, true, 0)))
                {
                    expressionId = 6;
                    return true;
                }
            }
            if ((isReference == false))
            {
                if (((expressionText == "PostgreSqlRequestState == RequestState.Present || (PostgreSqlPackageState == PackageState.Present && PostgreSqlRequestState != RequestState.Absent)") && RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly.Validate(
                                locations, true, 0)))
                {
                    expressionId = 7;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2 dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly dataContext = new RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext1 : RunDatabaseCommonPropertiesWF_TypedDataContext0
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected System.Security.SecureString LimitedUserPassword
            {
                get
                {
                    return ((System.Security.SecureString)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected string LimitedUserName
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "LimitedUserPassword") || (locationReferences[offset].Type != typeof(System.Security.SecureString))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "LimitedUserName") || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                return RunDatabaseCommonPropertiesWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly : RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected System.Security.SecureString LimitedUserPassword
            {
                get
                {
                    return ((System.Security.SecureString)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected string LimitedUserName
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "LimitedUserPassword") || (locationReferences[offset].Type != typeof(System.Security.SecureString))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "LimitedUserName") || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                return RunDatabaseCommonPropertiesWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext2 : RunDatabaseCommonPropertiesWF_TypedDataContext1
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState PostgreSqlRequestState;
            protected Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState PostgreSqlPackageState;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected System.Security.SecureString GeneratedPassword
            {
                get
                {
                    return ((System.Security.SecureString)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Security.SecureString __Expr0Get()
            {
                return this.GeneratedPassword;
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> lambda = (() => this.GeneratedPassword);
                return this.RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr0Set(System.Security.SecureString value)
            {
                this.GeneratedPassword = value;
            }
            
            public System.Security.SecureString ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            public void ValueType___Expr0Set(System.Security.SecureString value)
            {
                this.GetValueTypeValues();
                this.__Expr0Set(value);
                this.SetValueTypeValues();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState __Expr2Get()
            {
                return this.PostgreSqlRequestState;
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState>> lambda = (() => this.PostgreSqlRequestState);
                return this.RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr2Set(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState value)
            {
                this.PostgreSqlRequestState = value;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            public void ValueType___Expr2Set(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState __Expr4Get()
            {
                return this.PostgreSqlPackageState;
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState>> lambda = (() => this.PostgreSqlPackageState);
                return this.RewriteExpressionTree(lambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr4Set(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState value)
            {
                this.PostgreSqlPackageState = value;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            public void ValueType___Expr4Set(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues()
            {
                this.PostgreSqlRequestState = ((Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState)(this.GetVariableValue((3 + this.locationsOffset))));
                this.PostgreSqlPackageState = ((Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues()
            {
                this.SetVariableValue((3 + this.locationsOffset), this.PostgreSqlRequestState);
                this.SetVariableValue((4 + this.locationsOffset), this.PostgreSqlPackageState);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 2)].Name != "GeneratedPassword") || (locationReferences[(offset + 2)].Type != typeof(System.Security.SecureString))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "PostgreSqlRequestState") || (locationReferences[(offset + 3)].Type != typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "PostgreSqlPackageState") || (locationReferences[(offset + 4)].Type != typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState))))
                {
                    return false;
                }
                return RunDatabaseCommonPropertiesWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private class RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly : RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState PostgreSqlRequestState;
            protected Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState PostgreSqlPackageState;
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public RunDatabaseCommonPropertiesWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected System.Security.SecureString GeneratedPassword
            {
                get
                {
                    return ((System.Security.SecureString)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr1Get()
            {
                return "PostgreSQL";
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> lambda = (() => "PostgreSQL");
                return this.RewriteExpressionTree(lambda);
            }
            
            public string ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr3Get()
            {
                return "PostgreSQL";
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> lambda = (() => "PostgreSQL");
                return this.RewriteExpressionTree(lambda);
            }
            
            public string ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr5Get()
            {
                return this.LimitedUserName;
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> lambda = (() => this.LimitedUserName);
                return this.RewriteExpressionTree(lambda);
            }
            
            public string ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Security.SecureString __Expr6Get()
            {
                if ((this.LimitedUserPassword != null))
                {
                    return this.LimitedUserPassword;
                }
                else
                {
                    return this.GeneratedPassword;
                }
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> lambda = (() => (this.LimitedUserPassword == null) ? this.GeneratedPassword : this.LimitedUserPassword);
                return this.RewriteExpressionTree(lambda);
            }
            
            public System.Security.SecureString ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get()
            {
                return ((this.PostgreSqlRequestState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Present) 
                            || ((this.PostgreSqlPackageState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState.Present) 
                            && (this.PostgreSqlRequestState != Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Absent)));
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> lambda = (() => ((this.PostgreSqlRequestState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Present) 
                            || ((this.PostgreSqlPackageState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState.Present) 
                            && (this.PostgreSqlRequestState != Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState.Absent))));
                return this.RewriteExpressionTree(lambda);
            }
            
            public bool ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            protected override void GetValueTypeValues()
            {
                this.PostgreSqlRequestState = ((Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState)(this.GetVariableValue((3 + this.locationsOffset))));
                this.PostgreSqlPackageState = ((Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState)(this.GetVariableValue((4 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 5);
                }
                expectedLocationsCount = 5;
                if (((locationReferences[(offset + 2)].Name != "GeneratedPassword") || (locationReferences[(offset + 2)].Type != typeof(System.Security.SecureString))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "PostgreSqlRequestState") || (locationReferences[(offset + 3)].Type != typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RequestState))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "PostgreSqlPackageState") || (locationReferences[(offset + 4)].Type != typeof(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState))))
                {
                    return false;
                }
                return RunDatabaseCommonPropertiesWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
