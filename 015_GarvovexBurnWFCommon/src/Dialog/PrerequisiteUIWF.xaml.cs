namespace Garvovex.Burn.WF.Common.Dialog
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Statements;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using Garvovex.Burn.Common;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Enums;
    using Garvovex.Burn.Common.Messaging;
    using System.Runtime.InteropServices;
    using System.Linq;
    using System.IO;
    using System.Linq.Expressions;
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
    public class PrerequisiteUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private bool _contentLoaded;

        private InArgument<PrerequisiteConfiguration> _Configuration;

        private OutArgument<InputMessage> _InputMessageOut;

        private Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if ((isInitialized == true))
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(PrerequisiteUIWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public PrerequisiteUIWF()
        {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.PrerequisiteConfiguration> Configuration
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
        
        public System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut
        {
            get
            {
                return this._InputMessageOut;
            }
            set
            {
                this._InputMessageOut = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if ((this._contentLoaded == true))
            {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if ((isInitialized == true))
            {
                return;
            }
            string resourceLocator = this.FindResource();
            System.IO.Stream s = typeof(PrerequisiteUIWF).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings objectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
                objectWriterSettings.RootObjectInstance = this;
                objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(PrerequisiteUIWF));
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, objectWriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally
            {
                if ((xmlReader != null))
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlObjectWriter != null))
                {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resourceNames = typeof(PrerequisiteUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                if ((resourceNames[i].Contains(".PrerequisiteUIWF.g.xaml") || resourceNames[i].Equals("PrerequisiteUIWF.g.xaml")))
                {
                    return resourceNames[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public string GetLanguage()
        {
            return "C#";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = PrerequisiteUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new PrerequisiteUIWF_TypedDataContext1(locations, activityContext, true);
                }
                PrerequisiteUIWF_TypedDataContext1 dataContext = ((PrerequisiteUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>(dataContext.ValueType___Expr7Get, dataContext.ValueType___Expr7Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new PrerequisiteUIWF_TypedDataContext1(locations, activityContext, true);
                }
                PrerequisiteUIWF_TypedDataContext1 dataContext = ((PrerequisiteUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new PrerequisiteUIWF_TypedDataContext1(locations, activityContext, true);
                }
                PrerequisiteUIWF_TypedDataContext1 dataContext = ((PrerequisiteUIWF_TypedDataContext1)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>(dataContext.ValueType___Expr11Get, dataContext.ValueType___Expr11Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                CompiledDataContext[] dataContextCache = PrerequisiteUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((PrerequisiteUIWF_TypedDataContext1_ForReadOnly)(dataContextCache[0])).ValueType___Expr13Get();
            }
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>(dataContext.ValueType___Expr7Get, dataContext.ValueType___Expr7Set);
            }
            if ((expressionId == 8))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr9Get, dataContext.ValueType___Expr9Set);
            }
            if ((expressionId == 10))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>(dataContext.ValueType___Expr11Get, dataContext.ValueType___Expr11Set);
            }
            if ((expressionId == 12))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr13Get();
            }
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ValidationMessageEntities.Any()") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.Full") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "string.Empty") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.NavigationEnum.PrerequisiteView") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && PrerequisiteUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Collapsed") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "InputMessageOut") 
                        && PrerequisiteUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.ValidationMessageEntities.Any(x => x.MessageType == Burn.Common.Enums.MessageTypeEnum.Error) ? Burn.Common.Enums.VisibilityEnum.Disabled : Burn.Common.Enums.VisibilityEnum.Visible") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration") 
                        && PrerequisiteUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InputMessageOut.Action") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "InputMessageOut.Action") 
                        && PrerequisiteUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 13;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                PrerequisiteUIWF_TypedDataContext1 dataContext = new PrerequisiteUIWF_TypedDataContext1(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly dataContext = new PrerequisiteUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class PrerequisiteUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public PrerequisiteUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                PrerequisiteUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class PrerequisiteUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public PrerequisiteUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                PrerequisiteUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class PrerequisiteUIWF_TypedDataContext1 : Garvovex.Burn.WF.Common.Dialog.PrerequisiteUIWF.PrerequisiteUIWF_TypedDataContext0
        {
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public PrerequisiteUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected InputMessage InputMessageOut
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                get
                {
                    return ((InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.PrerequisiteConfiguration Configuration
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                get
                {
                    return ((PrerequisiteConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>> exprTree = () => this.Configuration;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration __Expr7Get()
            {
                return this.Configuration;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration ValueType___Expr7Get()
            {
                base.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void __Expr7Set(Garvovex.Burn.Common.Config.PrerequisiteConfiguration value)
            {
                this.Configuration = value;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void ValueType___Expr7Set(Garvovex.Burn.Common.Config.PrerequisiteConfiguration value)
            {
                base.GetValueTypeValues();
                this.__Expr7Set(value);
                base.SetValueTypeValues();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> exprTree = () => this.InputMessageOut;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr9Get()
            {
                return this.InputMessageOut;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr9Get()
            {
                base.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void __Expr9Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.InputMessageOut = value;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void ValueType___Expr9Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                base.GetValueTypeValues();
                this.__Expr9Set(value);
                base.SetValueTypeValues();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.PrerequisiteConfiguration>> exprTree = () => this.Configuration;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration __Expr11Get()
            {
                return this.Configuration;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Config.PrerequisiteConfiguration ValueType___Expr11Get()
            {
                base.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void __Expr11Set(Garvovex.Burn.Common.Config.PrerequisiteConfiguration value)
            {
                this.Configuration = value;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public void ValueType___Expr11Set(Garvovex.Burn.Common.Config.PrerequisiteConfiguration value)
            {
                base.GetValueTypeValues();
                this.__Expr11Set(value);
                base.SetValueTypeValues();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                PrerequisiteUIWF_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[(0 + offset)].Name != "InputMessageOut") 
                            || (locationReferences[(0 + offset)].Type != typeof(InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(1 + offset)].Name != "Configuration") 
                            || (locationReferences[(1 + offset)].Type != typeof(PrerequisiteConfiguration))))
                {
                    return false;
                }
                return Garvovex.Burn.WF.Common.Dialog.PrerequisiteUIWF.PrerequisiteUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class PrerequisiteUIWF_TypedDataContext1_ForReadOnly : Garvovex.Burn.WF.Common.Dialog.PrerequisiteUIWF.PrerequisiteUIWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset;

            private static int expectedLocationsCount;
            
            public PrerequisiteUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - PrerequisiteUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public PrerequisiteUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected InputMessage InputMessageOut
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                get
                {
                    return ((InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Config.PrerequisiteConfiguration Configuration
            {
                [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
                get
                {
                    return ((PrerequisiteConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = () => this.Configuration.ValidationMessageEntities.Any();
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public bool __Expr0Get()
            {
                return this.Configuration.ValidationMessageEntities.Any();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public bool ValueType___Expr0Get()
            {
                base.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get()
            {
                base.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr2Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr2Get()
            {
                base.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> exprTree = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr3Get()
            {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr3Get()
            {
                base.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = () => string.Empty;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public string __Expr4Get()
            {
                return string.Empty;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public string ValueType___Expr4Get()
            {
                base.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get()
            {
                base.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> exprTree = () => Garvovex.Burn.Common.Enums.NavigationEnum.PrerequisiteView;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr6Get()
            {
                return Garvovex.Burn.Common.Enums.NavigationEnum.PrerequisiteView;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr6Get()
            {
                base.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Collapsed;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get()
            {
                base.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> exprTree = () => this.Configuration.ValidationMessageEntities.Any(x => x.MessageType == Garvovex.Burn.Common.Enums.MessageTypeEnum.ERROR) ? Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled : Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr10Get()
            {
                if ((this.Configuration.ValidationMessageEntities.Any(p => (p.MessageType == Garvovex.Burn.Common.Enums.MessageTypeEnum.ERROR)) == false))
                {
                    return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                }
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Disabled;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr10Get()
            {
                base.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr12Get()
            {
                return this.InputMessageOut.Action;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr12Get()
            {
                base.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> exprTree = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(exprTree);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr13Get()
            {
                return this.InputMessageOut.Action;
            }
            
            [System.Diagnostics.DebuggerHidden()]
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr13Get()
            {
                base.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                PrerequisiteUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[(0 + offset)].Name != "InputMessageOut") 
                            || (locationReferences[(0 + offset)].Type != typeof(InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(1 + offset)].Name != "Configuration") 
                            || (locationReferences[(1 + offset)].Type != typeof(PrerequisiteConfiguration))))
                {
                    return false;
                }
                return Garvovex.Burn.WF.Common.Dialog.PrerequisiteUIWF.PrerequisiteUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
