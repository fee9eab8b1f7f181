using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.CodeDom.Compiler;
using System.Activities.Expressions;
using System.Xaml;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Runtime.Versioning;
using System.Resources;
using System.Activities.XamlIntegration;
using System.Linq;
using Garvovex.Burn.Common.Messaging;
using System.ComponentModel.Design;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Dialog
{
    [System.Runtime.InteropServices.ComVisible(false)]

    public class LoggingChoiceUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {

        private bool _contentLoaded;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized == true) { return; }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(LoggingChoiceUIWF), this);
            isInitialized = true;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public LoggingChoiceUIWF()
        {
            this.InitializeComponent();
        }



        public InArgument<bool> CanUseLocalDb
        {
            get
            {
                return this._CanUseLocalDb;
            }
            set
            {
                this._CanUseLocalDb = value;
            }
        }

        public InArgument<LoggingDatabaseUIConfiguration> Configuration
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
        private InArgument<bool> _CanUseLocalDb;

        private InArgument<LoggingDatabaseUIConfiguration> _Configuration;


        public OutArgument<InputMessage> InputMessage
        {
            get
            {
                return this._InputMessage;
            }
            set
            {
                this._InputMessage = value;
            }
        }
        private OutArgument<InputMessage> _InputMessage;


        public InArgument<bool> Display
        {
            get
            {
                return this._Display;
            }
            set
            {
                this._Display = value;
            }
        }
        private InArgument<bool> _Display;


        public InArgument<string> LocalHostname
        {
            get
            {
                return this._LocalHostname;
            }
            set
            {
                this._LocalHostname = value;
            }
        }
        private InArgument<string> _LocalHostname;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded == true) { return; }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized == true) { return; }
            string resourceLocator = this.FindResource();
            System.IO.Stream s = typeof(LoggingChoiceUIWF).Assembly.GetManifestResourceStream(resourceLocator);
            System.Xml.XmlReader xr = null;
            System.Xaml.XamlReader xxr = null;
            System.Xaml.XamlObjectWriter xow = null;
            try
            {
                System.Xaml.XamlSchemaContext xsc = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xr = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings xrs = new System.Xaml.XamlXmlReaderSettings();
                xrs.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xrs.AllowProtectedMembersOnRoot = true;
                xxr = new System.Xaml.XamlXmlReader(xr, xsc, xrs);
                System.Xaml.XamlObjectWriterSettings xws = new System.Xaml.XamlObjectWriterSettings();
                xws.RootObjectInstance = this;
                xws.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(LoggingChoiceUIWF));
                xow = new System.Xaml.XamlObjectWriter(xsc, xws);
                System.Xaml.XamlServices.Transform(xxr, xow);
            }
            finally
            {
                if ((xr != null))
                {
                    ((System.IDisposable)(xr)).Dispose();
                }
                if ((xxr != null))
                {
                    ((System.IDisposable)(xxr)).Dispose();
                }
                if ((xow != null))
                {
                    ((System.IDisposable)(xow)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {

            foreach (string s in typeof(LoggingChoiceUIWF).Assembly.GetManifestResourceNames())
            {
                if (((s.Contains(".LoggingChoiceUIWF.g.xaml") == true)
                            || (s.Equals("LoggingChoiceUIWF.g.xaml") == true)))
                {
                    return s;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }


        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = LoggingChoiceUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr1Get), new System.Action<bool>(typedDataContext.ValueType___Expr1Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr3Get), new System.Action<bool>(typedDataContext.ValueType___Expr3Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 4))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr5Get), new System.Action<string>(typedDataContext.ValueType___Expr5Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 6))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr11Get), new System.Action<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr11Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 12))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr13Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr13Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 14))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[0] == null))
                {
                    dataContexts[0] = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((LoggingChoiceUIWF_TypedDataContext1_ForReadOnly)(dataContexts[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                CompiledDataContext[] dataContexts = LoggingChoiceUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((dataContexts[1] == null))
                {
                    dataContexts[1] = new LoggingChoiceUIWF_TypedDataContext1(locations, activityContext, true);
                }
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = ((LoggingChoiceUIWF_TypedDataContext1)(dataContexts[1]));
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr15Get), new System.Action<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr15Set), expressionId, rootActivity, activityContext);
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr1Get), new System.Action<bool>(typedDataContext.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr3Get), new System.Action<bool>(typedDataContext.ValueType___Expr3Set));
            }
            if ((expressionId == 4))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr5Get), new System.Action<string>(typedDataContext.ValueType___Expr5Set));
            }
            if ((expressionId == 6))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr11Get), new System.Action<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr11Set));
            }
            if ((expressionId == 12))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr13Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr13Set));
            }
            if ((expressionId == 14))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr15Get), new System.Action<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>(typedDataContext.ValueType___Expr15Set));
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false)
                        && ((expressionText == "Display") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "Configuration.ConfigureLogging") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "CanUseLocalDb") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "Configuration.CanUseLocalDb") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "LocalHostname") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "Configuration.LocalHostname") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.NavigationEnum.LoggingChoiceView") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "Configuration") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "InputMessage") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == false)
                        && ((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") && (LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0) == true))))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == true)
                        && ((expressionText == "Configuration") && (LoggingChoiceUIWF_TypedDataContext1.Validate(locations, true, 0) == true))))
            {
                expressionId = 15;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly typedDataContext = new LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                LoggingChoiceUIWF_TypedDataContext1 typedDataContext = new LoggingChoiceUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr15GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class LoggingChoiceUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {

            private System.Int32 locationsOffset;

            private static int expectedLocationsCount;

            public LoggingChoiceUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - LoggingChoiceUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - LoggingChoiceUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                LoggingChoiceUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class LoggingChoiceUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {

            private System.Int32 locationsOffset;

            private static int expectedLocationsCount;

            public LoggingChoiceUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - LoggingChoiceUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - LoggingChoiceUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                LoggingChoiceUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class LoggingChoiceUIWF_TypedDataContext1 : Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext0
        {

            private System.Int32 locationsOffset;

            private static int expectedLocationsCount;

            protected bool Display;

            protected bool CanUseLocalDb;

            public LoggingChoiceUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected string LocalHostname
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

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage
            {
                get
                {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                Expression<System.Func<bool>> expressionTree = () => this.Configuration.ConfigureLogging;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr1Get()
            {
                return this.Configuration.ConfigureLogging;
            }

            public bool ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(bool value)
            {
                this.Configuration.ConfigureLogging = value;
            }

            public void ValueType___Expr1Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                Expression<System.Func<bool>> expressionTree = () => this.Configuration.CanUseLocalDb;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr3Get()
            {
                return this.Configuration.CanUseLocalDb;
            }

            public bool ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(bool value)
            {
                this.Configuration.CanUseLocalDb = value;
            }

            public void ValueType___Expr3Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                Expression<System.Func<string>> expressionTree = () => this.Configuration.LocalHostname;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr5Get()
            {
                return this.Configuration.LocalHostname;
            }

            public string ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(string value)
            {
                this.Configuration.LocalHostname = value;
            }

            public void ValueType___Expr5Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr11Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr11Set(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration value)
            {
                this.Configuration = value;
            }

            public void ValueType___Expr11Set(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTree = () => this.InputMessage;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr13Get()
            {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.InputMessage = value;
            }

            public void ValueType___Expr13Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration __Expr15Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr15Set(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration value)
            {
                this.Configuration = value;
            }

            public void ValueType___Expr15Set(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues()
            {
                this.Display = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.CanUseLocalDb = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            protected override void SetValueTypeValues()
            {
                this.SetVariableValue(this.locationsOffset, this.Display);
                this.SetVariableValue((3 + this.locationsOffset), this.CanUseLocalDb);
                base.SetValueTypeValues();
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                LoggingChoiceUIWF_TypedDataContext1.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 1)].Name != "LocalHostname")
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InputMessage")
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "Configuration")
                            || (locationReferences[(offset + 4)].Type != typeof(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[offset].Name != "Display")
                            || (locationReferences[offset].Type != typeof(bool))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "CanUseLocalDb")
                            || (locationReferences[(offset + 3)].Type != typeof(bool))))
                {
                    return false;
                }
                return Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class LoggingChoiceUIWF_TypedDataContext1_ForReadOnly : Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext0_ForReadOnly
        {

            private System.Int32 locationsOffset;

            private static int expectedLocationsCount;

            protected bool Display;

            protected bool CanUseLocalDb;

            public LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public LoggingChoiceUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected string LocalHostname
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage
            {
                get
                {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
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
                Expression<System.Func<bool>> expressionTree = () => this.Display;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get()
            {
                return this.Display;
            }

            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                Expression<System.Func<bool>> expressionTree = () => this.CanUseLocalDb;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr2Get()
            {
                return this.CanUseLocalDb;
            }

            public bool ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                Expression<System.Func<string>> expressionTree = () => this.LocalHostname;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr4Get()
            {
                return this.LocalHostname;
            }

            public string ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr8Get()
            {
                return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
            }

            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr9Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.NavigationEnum.LoggingChoiceView;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr10Get()
            {
                return Garvovex.Burn.Common.Enums.NavigationEnum.LoggingChoiceView;
            }

            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr12Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return RewriteExpressionTree(expressionTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr14Get()
            {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            protected override void GetValueTypeValues()
            {
                this.Display = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.CanUseLocalDb = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true)
                            && (locationReferences.Count < 5)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 5);
                }
                LoggingChoiceUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 5;
                if (((locationReferences[(offset + 1)].Name != "LocalHostname")
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InputMessage")
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "Configuration")
                            || (locationReferences[(offset + 4)].Type != typeof(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[offset].Name != "Display")
                            || (locationReferences[offset].Type != typeof(bool))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "CanUseLocalDb")
                            || (locationReferences[(offset + 3)].Type != typeof(bool))))
                {
                    return false;
                }
                return Garvovex.Burn.WF.Common.Dialog.LoggingChoiceUIWF.LoggingChoiceUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
