#pragma warning disable 1591, 0414

namespace Garvovex.Burn.WF.Common.Dialog {
    #line 1 "SharedPersistencePropertiesUIWF.xaml"
    using System;
    
    #line default
    #line hidden
    using System.Activities;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Messaging;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SharedPersistencePropertiesUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration> _Configuration;
        
        private System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized)
{
    if (isInitialized) { return; }
    System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(SharedPersistencePropertiesUIWF),this);
    isInitialized = true;
}

private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public SharedPersistencePropertiesUIWF() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        public System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut {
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
            if (this._contentLoaded) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;

            BeforeInitializeComponent(ref isInitialized);

            if (isInitialized) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(SharedPersistencePropertiesUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(SharedPersistencePropertiesUIWF));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
            } finally {
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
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
            string[] resourceNames = typeof(SharedPersistencePropertiesUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if ((resourceNames[i].Contains(".SharedPersistencePropertiesUIWF.g.xaml") || resourceNames[i].Equals("SharedPersistencePropertiesUIWF.g.xaml"))) {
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
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage() {
            return "C#";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext) {
            if (rootActivity == null)
            {
                rootActivity = this;
            }
            if (dataContextActivities == null)
            {
                dataContextActivities = SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }

            if (expressionId == 0)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr0Get();
            }
            if (expressionId == 1)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr1Get, activity.ValueType___Expr1Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 2)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr2Get();
            }
            if (expressionId == 3)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr3Get, activity.ValueType___Expr3Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 4)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr4Get();
            }
            if (expressionId == 5)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr5Get();
            }
            if (expressionId == 6)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr6Get();
            }
            if (expressionId == 7)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr7Get();
            }
            if (expressionId == 8)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr8Get();
            }
            if (expressionId == 9)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr9Get();
            }
            if (expressionId == 10)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>(activity.ValueType___Expr10Get, activity.ValueType___Expr10Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 11)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr11Get();
            }
            if (expressionId == 12)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(activity.ValueType___Expr12Get, activity.ValueType___Expr12Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 13)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr13Get();
            }
            if (expressionId == 14)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>(activity.ValueType___Expr14Get, activity.ValueType___Expr14Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 15)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr15Get();
            }
            if (expressionId == 16)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr16Get();
            }
            if (expressionId == 17)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr17Get, activity.ValueType___Expr17Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 18)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr18Get();
            }
            if (expressionId == 19)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr19Get, activity.ValueType___Expr19Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 20)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr20Get();
            }
            if (expressionId == 21)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr21Get, activity.ValueType___Expr21Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 22)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr22Get, activity.ValueType___Expr22Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 23)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr23Get, activity.ValueType___Expr23Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 24)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr24Get, activity.ValueType___Expr24Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 25)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr25Get();
            }
            if (expressionId == 26)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr26Get();
            }
            if (expressionId == 27)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr27Get();
            }
            if (expressionId == 28)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr28Get, activity.ValueType___Expr28Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 29)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr29Get();
            }
            if (expressionId == 30)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr30Get();
            }
            if (expressionId == 31)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr31Get();
            }
            if (expressionId == 32)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr32Get, activity.ValueType___Expr32Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 33)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr33Get();
            }
            if (expressionId == 34)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr34Get();
            }
            if (expressionId == 35)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr35Get();
            }
            if (expressionId == 36)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr36Get, activity.ValueType___Expr36Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 37)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr37Get();
            }
            if (expressionId == 38)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr38Get();
            }
            if (expressionId == 39)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr39Get();
            }
            if (expressionId == 40)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr40Get, activity.ValueType___Expr40Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 41)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr41Get();
            }
            if (expressionId == 42)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr42Get();
            }
            if (expressionId == 43)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr43Get();
            }
            if (expressionId == 44)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr44Get, activity.ValueType___Expr44Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 45)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr45Get();
            }
            if (expressionId == 46)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr46Get();
            }
            if (expressionId == 47)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr47Get();
            }
            if (expressionId == 48)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.String>(activity.ValueType___Expr48Get, activity.ValueType___Expr48Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 49)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr49Get();
            }
            if (expressionId == 50)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr50Get();
            }
            if (expressionId == 51)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr51Get();
            }
            if (expressionId == 52)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr52Get, activity.ValueType___Expr52Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 53)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr53Get();
            }
            if (expressionId == 54)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr54Get();
            }
            if (expressionId == 55)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr55Get();
            }
            if (expressionId == 56)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr56Get();
            }
            if (expressionId == 57)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr57Get, activity.ValueType___Expr57Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 58)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr58Get();
            }
            if (expressionId == 59)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr59Get, activity.ValueType___Expr59Set, expressionId, rootActivity, activityContext);
            }
            if (expressionId == 60)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[0] == null)
                {
                    activities[0] = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly)activities[0]).ValueType___Expr60Get();
            }
            if (expressionId == 61)
            {
                CompiledDataContext[] activities = SharedPersistencePropertiesUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (activities[1] == null)
                {
                    activities[1] = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, activityContext, true);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = (SharedPersistencePropertiesUIWF_TypedDataContext1) activities[1];
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr61Get, activity.ValueType___Expr61Set, expressionId, rootActivity, activityContext);
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations) {
            if (rootActivity == null)
            {
                rootActivity = this;
            }

            if (expressionId == 0)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr0Get();
            }
            if (expressionId == 1)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr1Get, activity.ValueType___Expr1Set);
            }
            if (expressionId == 2)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr2Get();
            }
            if (expressionId == 3)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr3Get, activity.ValueType___Expr3Set);
            }
            if (expressionId == 4)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr4Get();
            }
            if (expressionId == 5)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr5Get();
            }
            if (expressionId == 6)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr6Get();
            }
            if (expressionId == 7)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr7Get();
            }
            if (expressionId == 8)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr8Get();
            }
            if (expressionId == 9)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr9Get();
            }
            if (expressionId == 10)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>(activity.ValueType___Expr10Get, activity.ValueType___Expr10Set);
            }
            if (expressionId == 11)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr11Get();
            }
            if (expressionId == 12)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(activity.ValueType___Expr12Get, activity.ValueType___Expr12Set);
            }
            if (expressionId == 13)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr13Get();
            }
            if (expressionId == 14)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>(activity.ValueType___Expr14Get, activity.ValueType___Expr14Set);
            }
            if (expressionId == 15)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr15Get();
            }
            if (expressionId == 16)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr16Get();
            }
            if (expressionId == 17)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr17Get, activity.ValueType___Expr17Set);
            }
            if (expressionId == 18)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr18Get();
            }
            if (expressionId == 19)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr19Get, activity.ValueType___Expr19Set);
            }
            if (expressionId == 20)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr20Get();
            }
            if (expressionId == 21)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr21Get, activity.ValueType___Expr21Set);
            }
            if (expressionId == 22)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr22Get, activity.ValueType___Expr22Set);
            }
            if (expressionId == 23)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr23Get, activity.ValueType___Expr23Set);
            }
            if (expressionId == 24)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr24Get, activity.ValueType___Expr24Set);
            }
            if (expressionId == 25)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr25Get();
            }
            if (expressionId == 26)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr26Get();
            }
            if (expressionId == 27)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr27Get();
            }
            if (expressionId == 28)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr28Get, activity.ValueType___Expr28Set);
            }
            if (expressionId == 29)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr29Get();
            }
            if (expressionId == 30)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr30Get();
            }
            if (expressionId == 31)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr31Get();
            }
            if (expressionId == 32)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr32Get, activity.ValueType___Expr32Set);
            }
            if (expressionId == 33)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr33Get();
            }
            if (expressionId == 34)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr34Get();
            }
            if (expressionId == 35)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr35Get();
            }
            if (expressionId == 36)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr36Get, activity.ValueType___Expr36Set);
            }
            if (expressionId == 37)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr37Get();
            }
            if (expressionId == 38)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr38Get();
            }
            if (expressionId == 39)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr39Get();
            }
            if (expressionId == 40)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr40Get, activity.ValueType___Expr40Set);
            }
            if (expressionId == 41)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr41Get();
            }
            if (expressionId == 42)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr42Get();
            }
            if (expressionId == 43)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr43Get();
            }
            if (expressionId == 44)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr44Get, activity.ValueType___Expr44Set);
            }
            if (expressionId == 45)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr45Get();
            }
            if (expressionId == 46)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr46Get();
            }
            if (expressionId == 47)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr47Get();
            }
            if (expressionId == 48)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.String>(activity.ValueType___Expr48Get, activity.ValueType___Expr48Set);
            }
            if (expressionId == 49)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr49Get();
            }
            if (expressionId == 50)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr50Get();
            }
            if (expressionId == 51)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr51Get();
            }
            if (expressionId == 52)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>(activity.ValueType___Expr52Get, activity.ValueType___Expr52Set);
            }
            if (expressionId == 53)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr53Get();
            }
            if (expressionId == 54)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr54Get();
            }
            if (expressionId == 55)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr55Get();
            }
            if (expressionId == 56)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr56Get();
            }
            if (expressionId == 57)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr57Get, activity.ValueType___Expr57Set);
            }
            if (expressionId == 58)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr58Get();
            }
            if (expressionId == 59)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr59Get, activity.ValueType___Expr59Set);
            }
            if (expressionId == 60)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly activity = new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return activity.ValueType___Expr60Get();
            }
            if (expressionId == 61)
            {
                SharedPersistencePropertiesUIWF_TypedDataContext1 activity = new SharedPersistencePropertiesUIWF_TypedDataContext1(locations, true);
                return activity.GetLocation<System.Boolean>(activity.ValueType___Expr61Get, activity.ValueType___Expr61Set);
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId) {
            if ((((!isReference && (expressionText == "string.Empty")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 0;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 1;
                return true;
            }
            if ((((!isReference && (expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Garvovex.Burn.Common.Constants.FileConstants.POSTGRE_DATABASE_SUBDIR")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 2;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.DatabaseExists")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 3;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 4;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 5;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 6;
                return true;
            }
            if ((((!isReference && (expressionText == "string.Empty")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 7;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 8;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.NavigationEnum.SharedPersistencePropertiesView")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 9;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 10;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 11;
                return true;
            }
            if ((((isReference && (expressionText == "InputMessageOut")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 12;
                return true;
            }
            if ((((!isReference && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 13;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 14;
                return true;
            }
            if ((((!isReference && (expressionText == "InputMessageOut.Action")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 15;
                return true;
            }
            if ((((!isReference && (expressionText == "!Configuration.InstallLocalDb")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 16;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 17;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabasePort")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 18;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionTestResult")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 19;
                return true;
            }
            if ((((!isReference && (expressionText == "!string.IsNullOrEmpty(Configuration.ConnectionValidationMessage)")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 20;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.HybridDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 21;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.QsMQDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 22;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.LicensesDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 23;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 24;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserName")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 25;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseHostname")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 26;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabasePort")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 27;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionTestResult")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 28;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserPassword")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 29;
                return true;
            }
            if ((((!isReference && (expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSR")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 30;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 31;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 32;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserName")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 33;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseHostname")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 34;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabasePort")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 35;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionTestResult")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 36;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserPassword")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 37;
                return true;
            }
            if ((((!isReference && (expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.SENSE_SERVICES")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 38;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 39;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 40;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserName")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 41;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseHostname")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 42;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabasePort")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 43;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionTestResult")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 44;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserPassword")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 45;
                return true;
            }
            if ((((!isReference && (expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSMQ")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 46;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 47;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionValidationMessage")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 48;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserName")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 49;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseHostname")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 50;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabasePort")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 51;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.ConnectionTestResult")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 52;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.DatabaseUserPassword")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 53;
                return true;
            }
            if ((((!isReference && (expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.LICENSES")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 54;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 55;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 56;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.LicensesDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 57;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 58;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.QsMQDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 59;
                return true;
            }
            if ((((!isReference && (expressionText == "Configuration.ConnectionTestResult == Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 60;
                return true;
            }
            if ((((isReference && (expressionText == "Configuration.HybridDbMissing")) 
                        && SharedPersistencePropertiesUIWF_TypedDataContext1.Validate(locations, true, 0)) 
                        && true)) {
                expressionId = 61;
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
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if (expressionId == 0) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr0GetTree();
            }
            if (expressionId == 1) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr1GetTree();
            }
            if (expressionId == 2) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr2GetTree();
            }
            if (expressionId == 3) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr3GetTree();
            }
            if (expressionId == 4) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr4GetTree();
            }
            if (expressionId == 5) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr5GetTree();
            }
            if (expressionId == 6) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr6GetTree();
            }
            if (expressionId == 7) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr7GetTree();
            }
            if (expressionId == 8) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr8GetTree();
            }
            if (expressionId == 9) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr9GetTree();
            }
            if (expressionId == 10) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr10GetTree();
            }
            if (expressionId == 11) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr11GetTree();
            }
            if (expressionId == 12) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr12GetTree();
            }
            if (expressionId == 13) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr13GetTree();
            }
            if (expressionId == 14) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr14GetTree();
            }
            if (expressionId == 15) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr15GetTree();
            }
            if (expressionId == 16) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr16GetTree();
            }
            if (expressionId == 17) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr17GetTree();
            }
            if (expressionId == 18) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr18GetTree();
            }
            if (expressionId == 19) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr19GetTree();
            }
            if (expressionId == 20) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr20GetTree();
            }
            if (expressionId == 21) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr21GetTree();
            }
            if (expressionId == 22) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr22GetTree();
            }
            if (expressionId == 23) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr23GetTree();
            }
            if (expressionId == 24) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr24GetTree();
            }
            if (expressionId == 25) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr25GetTree();
            }
            if (expressionId == 26) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr26GetTree();
            }
            if (expressionId == 27) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr27GetTree();
            }
            if (expressionId == 28) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr28GetTree();
            }
            if (expressionId == 29) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr29GetTree();
            }
            if (expressionId == 30) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr30GetTree();
            }
            if (expressionId == 31) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr31GetTree();
            }
            if (expressionId == 32) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr32GetTree();
            }
            if (expressionId == 33) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr33GetTree();
            }
            if (expressionId == 34) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr34GetTree();
            }
            if (expressionId == 35) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr35GetTree();
            }
            if (expressionId == 36) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr36GetTree();
            }
            if (expressionId == 37) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr37GetTree();
            }
            if (expressionId == 38) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr38GetTree();
            }
            if (expressionId == 39) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr39GetTree();
            }
            if (expressionId == 40) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr40GetTree();
            }
            if (expressionId == 41) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr41GetTree();
            }
            if (expressionId == 42) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr42GetTree();
            }
            if (expressionId == 43) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr43GetTree();
            }
            if (expressionId == 44) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr44GetTree();
            }
            if (expressionId == 45) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr45GetTree();
            }
            if (expressionId == 46) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr46GetTree();
            }
            if (expressionId == 47) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr47GetTree();
            }
            if (expressionId == 48) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr48GetTree();
            }
            if (expressionId == 49) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr49GetTree();
            }
            if (expressionId == 50) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr50GetTree();
            }
            if (expressionId == 51) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr51GetTree();
            }
            if (expressionId == 52) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr52GetTree();
            }
            if (expressionId == 53) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr53GetTree();
            }
            if (expressionId == 54) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr54GetTree();
            }
            if (expressionId == 55) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr55GetTree();
            }
            if (expressionId == 56) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr56GetTree();
            }
            if (expressionId == 57) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr57GetTree();
            }
            if (expressionId == 58) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr58GetTree();
            }
            if (expressionId == 59) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr59GetTree();
            }
            if (expressionId == 60) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(locationReferences)).__Expr60GetTree();
            }
            if (expressionId == 61) {
                return (new SharedPersistencePropertiesUIWF_TypedDataContext1(locationReferences)).__Expr61GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SharedPersistencePropertiesUIWF_TypedDataContext0 : CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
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
                SharedPersistencePropertiesUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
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
                SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SharedPersistencePropertiesUIWF_TypedDataContext1 : SharedPersistencePropertiesUIWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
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
            
            protected Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr1Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return __Expr1Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr1Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr1Set(System.String value) {
                this.GetValueTypeValues();
                __Expr1Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.DatabaseExists;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr3Get() {
                return this.Configuration.DatabaseExists;
            }
            
            public System.Boolean ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return __Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr3Set(System.Boolean value) {
                this.Configuration.DatabaseExists = value;
            }
            
            public void ValueType___Expr3Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration __Expr10Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return __Expr10Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr10Set(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration value) {
                this.Configuration = value;
            }
            
            public void ValueType___Expr10Set(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration value) {
                this.GetValueTypeValues();
                __Expr10Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> tree = () => this.InputMessageOut;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr12Get() {
                return this.InputMessageOut;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return __Expr12Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr12Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            public void ValueType___Expr12Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                __Expr12Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration __Expr14Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return __Expr14Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr14Set(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration value) {
                this.Configuration = value;
            }
            
            public void ValueType___Expr14Set(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration value) {
                this.GetValueTypeValues();
                __Expr14Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr17Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return __Expr17Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr17Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr17Set(System.String value) {
                this.GetValueTypeValues();
                __Expr17Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> tree = () => this.Configuration.ConnectionTestResult;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr19Get() {
                return this.Configuration.ConnectionTestResult;
            }
            
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return __Expr19Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr19Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.Configuration.ConnectionTestResult = value;
            }
            
            public void ValueType___Expr19Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.GetValueTypeValues();
                __Expr19Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.HybridDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr21Get() {
                return this.Configuration.HybridDbMissing;
            }
            
            public System.Boolean ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return __Expr21Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr21Set(System.Boolean value) {
                this.Configuration.HybridDbMissing = value;
            }
            
            public void ValueType___Expr21Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr21Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.QsMQDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr22Get() {
                return this.Configuration.QsMQDbMissing;
            }
            
            public System.Boolean ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return __Expr22Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr22Set(System.Boolean value) {
                this.Configuration.QsMQDbMissing = value;
            }
            
            public void ValueType___Expr22Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr22Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.LicensesDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr23Get() {
                return this.Configuration.LicensesDbMissing;
            }
            
            public System.Boolean ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return __Expr23Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr23Set(System.Boolean value) {
                this.Configuration.LicensesDbMissing = value;
            }
            
            public void ValueType___Expr23Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr23Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr24Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return __Expr24Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr24Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr24Set(System.String value) {
                this.GetValueTypeValues();
                __Expr24Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr28GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> tree = () => this.Configuration.ConnectionTestResult;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr28Get() {
                return this.Configuration.ConnectionTestResult;
            }
            
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr28Get() {
                this.GetValueTypeValues();
                return __Expr28Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr28Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.Configuration.ConnectionTestResult = value;
            }
            
            public void ValueType___Expr28Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.GetValueTypeValues();
                __Expr28Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr32GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr32Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr32Get() {
                this.GetValueTypeValues();
                return __Expr32Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr32Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr32Set(System.String value) {
                this.GetValueTypeValues();
                __Expr32Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr36GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> tree = () => this.Configuration.ConnectionTestResult;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr36Get() {
                return this.Configuration.ConnectionTestResult;
            }
            
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr36Get() {
                this.GetValueTypeValues();
                return __Expr36Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr36Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.Configuration.ConnectionTestResult = value;
            }
            
            public void ValueType___Expr36Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.GetValueTypeValues();
                __Expr36Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr40GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr40Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr40Get() {
                this.GetValueTypeValues();
                return __Expr40Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr40Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr40Set(System.String value) {
                this.GetValueTypeValues();
                __Expr40Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr44GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> tree = () => this.Configuration.ConnectionTestResult;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr44Get() {
                return this.Configuration.ConnectionTestResult;
            }
            
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr44Get() {
                this.GetValueTypeValues();
                return __Expr44Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr44Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.Configuration.ConnectionTestResult = value;
            }
            
            public void ValueType___Expr44Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.GetValueTypeValues();
                __Expr44Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr48GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.ConnectionValidationMessage;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr48Get() {
                return this.Configuration.ConnectionValidationMessage;
            }
            
            public System.String ValueType___Expr48Get() {
                this.GetValueTypeValues();
                return __Expr48Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr48Set(System.String value) {
                this.Configuration.ConnectionValidationMessage = value;
            }
            
            public void ValueType___Expr48Set(System.String value) {
                this.GetValueTypeValues();
                __Expr48Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr52GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> tree = () => this.Configuration.ConnectionTestResult;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr52Get() {
                return this.Configuration.ConnectionTestResult;
            }
            
            public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr52Get() {
                this.GetValueTypeValues();
                return __Expr52Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr52Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.Configuration.ConnectionTestResult = value;
            }
            
            public void ValueType___Expr52Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value) {
                this.GetValueTypeValues();
                __Expr52Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr57GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.LicensesDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr57Get() {
                return this.Configuration.LicensesDbMissing;
            }
            
            public System.Boolean ValueType___Expr57Get() {
                this.GetValueTypeValues();
                return __Expr57Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr57Set(System.Boolean value) {
                this.Configuration.LicensesDbMissing = value;
            }
            
            public void ValueType___Expr57Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr57Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr59GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.QsMQDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr59Get() {
                return this.Configuration.QsMQDbMissing;
            }
            
            public System.Boolean ValueType___Expr59Get() {
                this.GetValueTypeValues();
                return __Expr59Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr59Set(System.Boolean value) {
                this.Configuration.QsMQDbMissing = value;
            }
            
            public void ValueType___Expr59Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr59Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr61GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => this.Configuration.HybridDbMissing;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr61Get() {
                return this.Configuration.HybridDbMissing;
            }
            
            public System.Boolean ValueType___Expr61Get() {
                this.GetValueTypeValues();
                return __Expr61Get();
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public void __Expr61Set(System.Boolean value) {
                this.Configuration.HybridDbMissing = value;
            }
            
            public void ValueType___Expr61Set(System.Boolean value) {
                this.GetValueTypeValues();
                __Expr61Set(value);
                this.SetValueTypeValues();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration)))) {
                    return false;
                }
                return SharedPersistencePropertiesUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly : SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => string.Empty;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr0Get() {
                return string.Empty;
            }
            
            public System.String ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return __Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + Garvovex.Burn.Common.Constants.FileConstants.POSTGRE_DATABASE_SUBDIR;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr2Get() {
                return System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + Garvovex.Burn.Common.Constants.FileConstants.POSTGRE_DATABASE_SUBDIR;
            }
            
            public System.String ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return __Expr2Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr4Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return __Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return __Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> tree = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr6Get() {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
            }
            
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return __Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => string.Empty;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr7Get() {
                return string.Empty;
            }
            
            public System.String ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return __Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return __Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> tree = () => Garvovex.Burn.Common.Enums.NavigationEnum.SharedPersistencePropertiesView;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr9Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.SharedPersistencePropertiesView;
            }
            
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return __Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr11Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return __Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr13Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return __Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> tree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr15Get() {
                return this.InputMessageOut.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return __Expr15Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => !this.Configuration.InstallLocalDb;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr16Get() {
                return !this.Configuration.InstallLocalDb;
            }
            
            public System.Boolean ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return __Expr16Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabasePort;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr18Get() {
                return this.Configuration.DatabasePort;
            }
            
            public System.String ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return __Expr18Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => !string.IsNullOrEmpty(this.Configuration.ConnectionValidationMessage);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr20Get() {
                return !string.IsNullOrEmpty(this.Configuration.ConnectionValidationMessage);
            }
            
            public System.Boolean ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return __Expr20Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseUserName;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr25Get() {
                return this.Configuration.DatabaseUserName;
            }
            
            public System.String ValueType___Expr25Get() {
                this.GetValueTypeValues();
                return __Expr25Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseHostname;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr26Get() {
                return this.Configuration.DatabaseHostname;
            }
            
            public System.String ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return __Expr26Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabasePort;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr27Get() {
                return this.Configuration.DatabasePort;
            }
            
            public System.String ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return __Expr27Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr29GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> tree = () => this.Configuration.DatabaseUserPassword;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Security.SecureString __Expr29Get() {
                return this.Configuration.DatabaseUserPassword;
            }
            
            public System.Security.SecureString ValueType___Expr29Get() {
                this.GetValueTypeValues();
                return __Expr29Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr30GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSR;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr30Get() {
                return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSR;
            }
            
            public System.String ValueType___Expr30Get() {
                this.GetValueTypeValues();
                return __Expr30Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr31GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr31Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
            }
            
            public System.Boolean ValueType___Expr31Get() {
                this.GetValueTypeValues();
                return __Expr31Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseUserName;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr33Get() {
                return this.Configuration.DatabaseUserName;
            }
            
            public System.String ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return __Expr33Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr34GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseHostname;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr34Get() {
                return this.Configuration.DatabaseHostname;
            }
            
            public System.String ValueType___Expr34Get() {
                this.GetValueTypeValues();
                return __Expr34Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabasePort;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr35Get() {
                return this.Configuration.DatabasePort;
            }
            
            public System.String ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return __Expr35Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr37GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> tree = () => this.Configuration.DatabaseUserPassword;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Security.SecureString __Expr37Get() {
                return this.Configuration.DatabaseUserPassword;
            }
            
            public System.Security.SecureString ValueType___Expr37Get() {
                this.GetValueTypeValues();
                return __Expr37Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr38GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.SENSE_SERVICES;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr38Get() {
                return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.SENSE_SERVICES;
            }
            
            public System.String ValueType___Expr38Get() {
                this.GetValueTypeValues();
                return __Expr38Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr39GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr39Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
            }
            
            public System.Boolean ValueType___Expr39Get() {
                this.GetValueTypeValues();
                return __Expr39Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr41GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseUserName;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr41Get() {
                return this.Configuration.DatabaseUserName;
            }
            
            public System.String ValueType___Expr41Get() {
                this.GetValueTypeValues();
                return __Expr41Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr42GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseHostname;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr42Get() {
                return this.Configuration.DatabaseHostname;
            }
            
            public System.String ValueType___Expr42Get() {
                this.GetValueTypeValues();
                return __Expr42Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr43GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabasePort;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr43Get() {
                return this.Configuration.DatabasePort;
            }
            
            public System.String ValueType___Expr43Get() {
                this.GetValueTypeValues();
                return __Expr43Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr45GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> tree = () => this.Configuration.DatabaseUserPassword;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Security.SecureString __Expr45Get() {
                return this.Configuration.DatabaseUserPassword;
            }
            
            public System.Security.SecureString ValueType___Expr45Get() {
                this.GetValueTypeValues();
                return __Expr45Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr46GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSMQ;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr46Get() {
                return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QSMQ;
            }
            
            public System.String ValueType___Expr46Get() {
                this.GetValueTypeValues();
                return __Expr46Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr47GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr47Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
            }
            
            public System.Boolean ValueType___Expr47Get() {
                this.GetValueTypeValues();
                return __Expr47Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr49GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseUserName;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr49Get() {
                return this.Configuration.DatabaseUserName;
            }
            
            public System.String ValueType___Expr49Get() {
                this.GetValueTypeValues();
                return __Expr49Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr50GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabaseHostname;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr50Get() {
                return this.Configuration.DatabaseHostname;
            }
            
            public System.String ValueType___Expr50Get() {
                this.GetValueTypeValues();
                return __Expr50Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr51GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => this.Configuration.DatabasePort;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr51Get() {
                return this.Configuration.DatabasePort;
            }
            
            public System.String ValueType___Expr51Get() {
                this.GetValueTypeValues();
                return __Expr51Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr53GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> tree = () => this.Configuration.DatabaseUserPassword;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Security.SecureString __Expr53Get() {
                return this.Configuration.DatabaseUserPassword;
            }
            
            public System.Security.SecureString ValueType___Expr53Get() {
                this.GetValueTypeValues();
                return __Expr53Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr54GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.String>> tree = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.LICENSES;
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.String __Expr54Get() {
                return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.LICENSES;
            }
            
            public System.String ValueType___Expr54Get() {
                this.GetValueTypeValues();
                return __Expr54Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr55GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr55Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.SUCCESSFUL_CONNECTION);
            }
            
            public System.Boolean ValueType___Expr55Get() {
                this.GetValueTypeValues();
                return __Expr55Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr56GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr56Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
            }
            
            public System.Boolean ValueType___Expr56Get() {
                this.GetValueTypeValues();
                return __Expr56Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr58GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr58Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
            }
            
            public System.Boolean ValueType___Expr58Get() {
                this.GetValueTypeValues();
                return __Expr58Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr60GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Boolean>> tree = () => (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
                return this.RewriteExpressionTree(tree);
            }
            
            [System.Diagnostics.DebuggerHiddenAttribute()]
            public System.Boolean __Expr60Get() {
                return (Configuration.ConnectionTestResult == Garvovex.Burn.Common.Enums.ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST);
            }
            
            public System.Boolean ValueType___Expr60Get() {
                this.GetValueTypeValues();
                return __Expr60Get();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    offset = (locationReferences.Count - 2);
                }
                SharedPersistencePropertiesUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.SharedPersistencePropertiesUIConfiguration)))) {
                    return false;
                }
                return SharedPersistencePropertiesUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
