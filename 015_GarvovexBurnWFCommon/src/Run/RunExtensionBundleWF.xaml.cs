namespace Garvovex.Burn.WF.Common.Run
{
    using System;
    using System.Activities;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.Xaml;
    using System.Xml;
    using Garvovex.Burn.Common.Config;

    /// <summary>
    /// RunExtensionBundleWF - WorkFlow for the extension bundles.
    /// </summary>
    [ComVisible(false)]
    public class RunExtensionBundleWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        private bool _contentLoaded;

        private InArgument<RunSetupCommonServerConfiguration> _Configuration;

        private Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        /// <summary>
        /// Initializes a new instance of the RunExtensionBundleWF class.
        /// </summary>
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public RunExtensionBundleWF()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the Configuration argument.
        /// </summary>
        public InArgument<RunSetupCommonServerConfiguration> Configuration
        {
            get
            {
                return this._Configuration;
            }
            set
            {
                this._Configuration = value;
            }
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }

            ActivityXamlServices.InitializeComponent(typeof(RunExtensionBundleWF), this);
            isInitialized = true;
        }

        /// <summary>
        /// InitializeComponent.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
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

            string resourceName = this.FindResource();
            Stream resourceStream = typeof(RunExtensionBundleWF).Assembly.GetManifestResourceStream(resourceName);
            XmlReader xmlReader = null;
            XamlReader xamlReader = null;
            XamlObjectWriter xamlObjectWriter = null;
            try
            {
                XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = XmlReader.Create(resourceStream);
                XamlXmlReaderSettings settings = new XamlXmlReaderSettings();
                settings.LocalAssembly = Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                xamlReader = new XamlXmlReader(xmlReader, schemaContext, settings);
                XamlObjectWriterSettings objectWriterSettings = new XamlObjectWriterSettings();
                objectWriterSettings.RootObjectInstance = this;
                objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunExtensionBundleWF));
                xamlObjectWriter = new XamlObjectWriter(schemaContext, objectWriterSettings);
                XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((IDisposable)(xmlReader)).Dispose();
                }

                if (xamlReader != null)
                {
                    ((IDisposable)(xamlReader)).Dispose();
                }

                if (xamlObjectWriter != null)
                {
                    ((IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            foreach (string manifestResourceName in typeof(RunExtensionBundleWF).Assembly.GetManifestResourceNames())
            {
                if (manifestResourceName.Contains(".RunExtensionBundleWF.g.xaml") || manifestResourceName.Equals("RunExtensionBundleWF.g.xaml"))
                {
                    return manifestResourceName;
                }
            }

            throw new InvalidOperationException("Resource not found.");
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public string GetLanguage()
        {
            return "C#";
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }

            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = RunExtensionBundleWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }

            if ((expressionId == 0))
            {
                CompiledDataContext[] dataContextCache = RunExtensionBundleWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }

                return ((RunExtensionBundleWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr0Get();
            }

            if ((expressionId == 1))
            {
                CompiledDataContext[] dataContextCache = RunExtensionBundleWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }

                return ((RunExtensionBundleWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr1Get();
            }

            if ((expressionId == 2))
            {
                CompiledDataContext[] dataContextCache = RunExtensionBundleWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 1);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }

                return ((RunExtensionBundleWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr2Get();
            }

            return null;
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }

            if ((expressionId == 0))
            {
                RunExtensionBundleWF_TypedDataContext1_ForReadOnly dataContext = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }

            if ((expressionId == 1))
            {
                RunExtensionBundleWF_TypedDataContext1_ForReadOnly dataContext = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }

            if ((expressionId == 2))
            {
                RunExtensionBundleWF_TypedDataContext1_ForReadOnly dataContext = new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
            }

            return null;
        }

        /// <summary>
        /// Can Execute Expression.
        /// </summary>
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
        {
            if ((!isReference && (expressionText == "Configuration.InstallDashboardBundle ? \"1\" : \"0\"")))
            {
                if (RunExtensionBundleWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
            }

            if ((!isReference && (expressionText == "Configuration.InstallVisualizationBundle ? \"1\" : \"0\"")))
            {
                if (RunExtensionBundleWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
            }

            if ((!isReference && (expressionText == "Configuration.CollectData ? \"1\" : \"0\"")))
            {
                if (RunExtensionBundleWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
            }

            expressionId = -1;
            return false;
        }

        /// <summary>
        /// Get Required Locations.
        /// </summary>
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        /// <summary>
        /// Get Expression Tree For Expression.
        /// </summary>
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                return new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }

            if ((expressionId == 1))
            {
                return new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
            }

            if ((expressionId == 2))
            {
                return new RunExtensionBundleWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
            }

            return null;
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class RunExtensionBundleWF_TypedDataContext0 : CompiledDataContext
        {
            private int locationsOffset;

            private static int expectedLocationsCount;

            public RunExtensionBundleWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset)
                : base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext0(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }

                expectedLocationsCount = 0;
                return true;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class RunExtensionBundleWF_TypedDataContext0_ForReadOnly : CompiledDataContext
        {
            private int locationsOffset;

            private static int expectedLocationsCount;

            public RunExtensionBundleWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                : base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }

                expectedLocationsCount = 0;
                return true;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class RunExtensionBundleWF_TypedDataContext1 : RunExtensionBundleWF.RunExtensionBundleWF_TypedDataContext0
        {
            private int locationsOffset;

            private static int expectedLocationsCount;

            public RunExtensionBundleWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext1(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            protected RunSetupCommonServerConfiguration Configuration
            {
                get
                {
                    return ((RunSetupCommonServerConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 1)))
                {
                    return false;
                }

                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }

                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Configuration") || (locationReferences[offset].Type != typeof(RunSetupCommonServerConfiguration))))
                {
                    return false;
                }

                return RunExtensionBundleWF.RunExtensionBundleWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        private class RunExtensionBundleWF_TypedDataContext1_ForReadOnly : RunExtensionBundleWF.RunExtensionBundleWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset;

            private static int expectedLocationsCount;

            public RunExtensionBundleWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public RunExtensionBundleWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            protected RunSetupCommonServerConfiguration Configuration
            {
                get
                {
                    return ((RunSetupCommonServerConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => (Configuration.InstallDashboardBundle ? "1" : "0");
                return this.RewriteExpressionTree(expr);
            }

            [DebuggerHidden]
            public string __Expr0Get()
            {
                if ((Configuration.InstallDashboardBundle == false))
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }

            public string ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => (Configuration.InstallVisualizationBundle ? "1" : "0");
                return this.RewriteExpressionTree(expr);
            }

            [DebuggerHidden]
            public string __Expr1Get()
            {
                if ((Configuration.InstallVisualizationBundle == false))
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }

            public string ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expr = () => (Configuration.CollectData ? "1" : "0");
                return this.RewriteExpressionTree(expr);
            }

            [DebuggerHidden]
            public string __Expr2Get()
            {
                if ((Configuration.CollectData == false))
                {
                    return "0";
                }
                else
                {
                    return "1";
                }
            }

            public string ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            public new static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 1)))
                {
                    return false;
                }

                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 1);
                }

                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Configuration") || (locationReferences[offset].Type != typeof(RunSetupCommonServerConfiguration))))
                {
                    return false;
                }

                return RunExtensionBundleWF.RunExtensionBundleWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
