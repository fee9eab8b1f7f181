namespace Garvovex.Burn.WF.Common.Dialog {
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.Common.Enums;
    
    
    /// <summary>
    /// Class RimNodeTypeUIWF.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class RimNodeTypeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;

        private InArgument<RimNodeTypeUIConfiguration> _Configuration;

        private InOutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;

        private InArgument<bool> _RepositoryIsCentral;

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public InArgument<RimNodeTypeUIConfiguration> Configuration
        {
            get { return this._Configuration; }
            set { this._Configuration = value; }
        }

        public InOutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut
        {
            get { return this._InputMessageOut; }
            set { this._InputMessageOut = value; }
        }

        public InArgument<bool> RepositoryIsCentral
        {
            get { return this._RepositoryIsCentral; }
            set { this._RepositoryIsCentral = value; }
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RimNodeTypeUIWF), this);
            isInitialized = true;
        }

        // instance reference to root activity (used in expressions)
        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        // true if the expression is in an implementation child of rootActivity
        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public RimNodeTypeUIWF() {
            this.InitializeComponent();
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
            {
                return;
            }
            string resourceName = this.FindResource();
            global::System.IO.Stream stream = typeof(RimNodeTypeUIWF).Assembly.GetManifestResourceStream(resourceName);
            global::System.Xml.XmlReader xmlReader = null;
            global::System.Xaml.XamlReader reader = null;
            global::System.Xaml.XamlObjectWriter writer = null;
            try {
                global::System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = global::System.Xml.XmlReader.Create(stream);
                global::System.Xaml.XamlXmlReaderSettings xamlReaderSettings = new global::System.Xaml.XamlXmlReaderSettings();
                xamlReaderSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                xamlReaderSettings.AllowProtectedMembersOnRoot = true;
                reader = new global::System.Xaml.XamlXmlReader(xmlReader, schemaContext, xamlReaderSettings);
                global::System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new global::System.Xaml.XamlObjectWriterSettings();
                xamlObjectWriterSettings.RootObjectInstance = this;
                xamlObjectWriterSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RimNodeTypeUIWF));
                writer = new global::System.Xaml.XamlObjectWriter(schemaContext, xamlObjectWriterSettings);
                global::System.Xaml.XamlServices.Transform(reader, writer);
            }
            finally {
                if (xmlReader != null) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if (reader != null) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if (writer != null) {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(RimNodeTypeUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if ((resourceNames[i].Contains(".RimNodeTypeUIWF.g.xaml") || resourceNames[i].Equals("RimNodeTypeUIWF.g.xaml"))) {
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
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if (rootActivity == null)
            {
                rootActivity = this;
            }
            if (dataContextActivities == null)
            {
                dataContextActivities = RimNodeTypeUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new RimNodeTypeUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = ((RimNodeTypeUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(new System.Func<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(dataContext.ValueType___Expr2Get), new System.Action<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(dataContext.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 3))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new RimNodeTypeUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = ((RimNodeTypeUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(new System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(dataContext.ValueType___Expr5Get), new System.Action<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(dataContext.ValueType___Expr5Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new RimNodeTypeUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = ((RimNodeTypeUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr12Get), new System.Action<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr12Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 13))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new RimNodeTypeUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = ((RimNodeTypeUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr14Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr14Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 15))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new RimNodeTypeUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = ((RimNodeTypeUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr16Get), new System.Action<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr16Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 17))
            {
                CompiledDataContext[] dataContextCache;
                dataContextCache = RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RimNodeTypeUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr17Get();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(new System.Func<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(dataContext.ValueType___Expr2Get), new System.Action<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>(dataContext.ValueType___Expr2Set));
            }
            if ((expressionId == 3))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(new System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(dataContext.ValueType___Expr5Get), new System.Action<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>(dataContext.ValueType___Expr5Set));
            }
            if ((expressionId == 6))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr12Get), new System.Action<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr12Set));
            }
            if ((expressionId == 13))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr13Get();
            }
            if ((expressionId == 14))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr14Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr14Set));
            }
            if ((expressionId == 15))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr16Get), new System.Action<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>(dataContext.ValueType___Expr16Set));
            }
            if ((expressionId == 17))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr17Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && ((expressionText == "RepositoryIsCentral") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ExistingSetup.RimNodeType") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.RimNodeType") 
                        && RimNodeTypeUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.RimNodeType") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.FeatureConfigurations") 
                        && RimNodeTypeUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "VisibilityEnum.Hidden") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "VisibilityEnum.Hidden") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "WindowAnimationTypeEnum.Full") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "string.Empty") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "VisibilityEnum.Visible") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "NavigationEnum.RimNodeTypeView") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && RimNodeTypeUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "VisibilityEnum.Visible") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "InputMessageOut") 
                        && RimNodeTypeUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "VisibilityEnum.Hidden") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 15;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && RimNodeTypeUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 16;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InputMessageOut.Action") 
                        && RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 17;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                RimNodeTypeUIWF_TypedDataContext1 dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr16GetTree();
            }
            if ((expressionId == 17))
            {
                RimNodeTypeUIWF_TypedDataContext1_ForReadOnly dataContext;
                dataContext = new RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr17GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class RimNodeTypeUIWF_TypedDataContext0 : CompiledDataContext {
            
            private int locationsOffset;

            public RimNodeTypeUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext0(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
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
            
            private static int expectedLocationsCount;

            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                RimNodeTypeUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }

        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class RimNodeTypeUIWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            
            private int locationsOffset;

            public RimNodeTypeUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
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
            
            private static int expectedLocationsCount;

            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                RimNodeTypeUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }

        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class RimNodeTypeUIWF_TypedDataContext1 : RimNodeTypeUIWF.RimNodeTypeUIWF_TypedDataContext0 {
            
            private int locationsOffset;

            public RimNodeTypeUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext1(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            private static int expectedLocationsCount;
            
            protected bool RepositoryIsCentral;

            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>> tempTree;
                tempTree = (() => this.Configuration.RimNodeType);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum __Expr2Get() {
                return this.Configuration.RimNodeType;
            }
            
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr2Set(Garvovex.Burn.Common.Enums.RimNodeTypeEnum value) {
                this.Configuration.RimNodeType = value;
            }
            
            public void ValueType___Expr2Set(Garvovex.Burn.Common.Enums.RimNodeTypeEnum value) {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>> tempTree;
                tempTree = (() => this.Configuration.FeatureConfigurations);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> __Expr5Get() {
                return this.Configuration.FeatureConfigurations;
            }
            
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr5Set(System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> value) {
                this.Configuration.FeatureConfigurations = value;
            }
            
            public void ValueType___Expr5Set(System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> value) {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>> tempTree;
                tempTree = (() => this.Configuration);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration __Expr12Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr12Set(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration value) {
                this.Configuration = value;
            }
            
            public void ValueType___Expr12Set(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr12Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> tempTree;
                tempTree = (() => this.InputMessageOut);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr14Get() {
                return this.InputMessageOut;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            public void ValueType___Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr14Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration>> tempTree;
                tempTree = (() => this.Configuration);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration __Expr16Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr16Set(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration value) {
                this.Configuration = value;
            }
            
            public void ValueType___Expr16Set(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr16Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues() {
                this.RepositoryIsCentral = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }

            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.RepositoryIsCentral);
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
                RimNodeTypeUIWF_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 1)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "RepositoryIsCentral") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                return RimNodeTypeUIWF.RimNodeTypeUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }

        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class RimNodeTypeUIWF_TypedDataContext1_ForReadOnly : RimNodeTypeUIWF.RimNodeTypeUIWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;

            public RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RimNodeTypeUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            private static int expectedLocationsCount;
            
            protected bool RepositoryIsCentral;

            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempTree;
                tempTree = (() => this.RepositoryIsCentral);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr0Get() {
                return this.RepositoryIsCentral;
            }
            
            public bool ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>> tempTree;
                tempTree = (() => this.Configuration.ExistingSetup.RimNodeType);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum __Expr1Get() {
                return ((Garvovex.Burn.Common.Config.BaseViewConfiguration)this.Configuration).ExistingSetup.RimNodeType;
            }
            
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempTree;
                tempTree = (() => string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion));
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public bool __Expr3Get() {
                return string.IsNullOrEmpty(((Garvovex.Burn.Common.Config.BaseViewConfiguration)this.Configuration).ProductConfiguration.InstalledVersion);
            }
            
            public bool ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.RimNodeTypeEnum>> tempTree;
                tempTree = (() => this.Configuration.RimNodeType);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum __Expr4Get() {
                return this.Configuration.RimNodeType;
            }
            
            public Garvovex.Burn.Common.Enums.RimNodeTypeEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr8Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
            }
            
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> tempTree;
                tempTree = (() => string.Empty);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public string __Expr9Get() {
                return string.Empty;
            }
            
            public string ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr10Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.NavigationEnum.RimNodeTypeView);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr11Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.RimNodeTypeView;
            }
            
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr13Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempTree;
                tempTree = (() => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr15Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> tempTree;
                tempTree = (() => this.InputMessageOut.Action);
                return this.RewriteExpressionTree(tempTree);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr17Get() {
                return this.InputMessageOut.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            protected override void GetValueTypeValues() {
                this.RepositoryIsCentral = ((bool)(this.GetVariableValue(this.locationsOffset)));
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
                RimNodeTypeUIWF.RimNodeTypeUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 1)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.RimNodeTypeUIConfiguration)))) {
                    return false;
                }
                if (((locationReferences[offset].Name != "RepositoryIsCentral") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                return RimNodeTypeUIWF.RimNodeTypeUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }

        }
    }
}
