namespace Garvovex.Burn.WF.Common
{
    #region Namespaces.

    using System;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Xaml;
    using System.Xml;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Enums;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.WF.Common;
    using XamlStaticHelperNamespace;

    #endregion Namespaces.


    /// <summary>
    /// WF for allowing the user to set up database for logging.
    /// </summary>
    [ComVisible(false)]

    public class SetUpLoggingUIWF : System.Activities.Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        #region Code created by Visual Studio.

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(SetUpLoggingUIWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public SetUpLoggingUIWF()
        {
            this.InitializeComponent();
        }

        public InArgument<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration> Configuration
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

        public InArgument<bool> SetUpLogging
        {
            get
            {
                return this._SetUpLogging;
            }
            set
            {
                this._SetUpLogging = value;
            }
        }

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

        public InArgument<bool> CentralNode
        {
            get
            {
                return this._CentralNode;
            }
            set
            {
                this._CentralNode = value;
            }
        }

        #region Implementation.

        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }
            var resourceName = FindResource();

            using (Stream stream = typeof(SetUpLoggingUIWF).Assembly.GetManifestResourceStream(resourceName))
            using (XmlReader xmlReader = XmlReader.Create(stream))
            using (XamlReader xamlReader = new XamlXmlReader(xmlReader, XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext, new XamlXmlReaderSettings() { LocalAssembly = Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true }))
            using (XamlWriter xamlWriter = new XamlObjectWriter(XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext, new XamlObjectWriterSettings { RootObjectInstance = this, AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(SetUpLoggingUIWF)) })) { System.Xaml.XamlServices.Transform(xamlReader, xamlWriter); }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            var assembly = typeof(SetUpLoggingUIWF).Assembly;
            foreach (string resourceName in assembly.GetManifestResourceNames())
            {
                if ((resourceName.Contains(".SetUpLoggingUIWF.g.xaml") || resourceName.Equals("SetUpLoggingUIWF.g.xaml")))
                {
                    return resourceName;
                }
            }

            throw new InvalidOperationException("Resource not found.");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.BeginInit()
        {
        }

        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
        #endregion Implementation.

        #endregion Code created by Visual Studio.

        #region Public methods.

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public string GetLanguage()
        {
            return "C#";
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
        {
            if (this.rootActivity == null)
            {
                this.rootActivity = this;
            }
            if (this.dataContextActivities == null)
            {
                this.dataContextActivities = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            switch (expressionId)
            {
                case 0:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr0Get();
                    }

                case 1:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr1Get();
                    }

                case 2:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[1] == null)
                        {
                            compiledDataContext[1] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, activityContext, true);
                        }
                        var dataContext = (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1)compiledDataContext[1];
                        return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr2Get), new Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr2Set), expressionId, this.rootActivity, activityContext);
                    }

                case 3:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr3Get();
                    }

                case 4:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr4Get();
                    }

                case 5:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[1] == null)
                        {
                            compiledDataContext[1] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, activityContext, true);
                        }
                        var dataContext = (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1)compiledDataContext[1];
                        return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr5Get), new Action<string>(dataContext.ValueType___Expr5Set), expressionId, this.rootActivity, activityContext);
                    }

                case 6:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr6Get();
                    }

                case 7:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr7Get();
                    }

                case 8:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr8Get();
                    }

                case 9:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr9Get();
                    }

                case 10:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr10Get();
                    }

                case 11:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[1] == null)
                        {
                            compiledDataContext[1] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, activityContext, true);
                        }
                        var dataContext = (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1)compiledDataContext[1];
                        return dataContext.GetLocation<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(new Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr11Get), new Action<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr11Set), expressionId, this.rootActivity, activityContext);
                    }

                case 12:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr12Get();
                    }

                case 13:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[1] == null)
                        {
                            compiledDataContext[1] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, activityContext, true);
                        }
                        var dataContext = (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1)compiledDataContext[1];
                        return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr13Get), new Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr13Set), expressionId, this.rootActivity, activityContext);
                    }

                case 14:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[0] == null)
                        {
                            compiledDataContext[0] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                        }
                        return ((SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly)compiledDataContext[0]).ValueType___Expr14Get();
                    }

                case 15:
                    {
                        var compiledDataContext = SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                        if (compiledDataContext[1] == null)
                        {
                            compiledDataContext[1] = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, activityContext, true);
                        }
                        var dataContext = (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1)compiledDataContext[1];
                        return dataContext.GetLocation<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(new Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr15Get), new Action<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr15Set), expressionId, this.rootActivity, activityContext);
                    }
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if (this.rootActivity == null)
            {
                this.rootActivity = this;
            }
            switch (expressionId)
            {
                case 0:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr0Get();
                    }

                case 1:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr1Get();
                    }

                case 2:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, true);
                        return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr2Get), new Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr2Set));
                    }

                case 3:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr3Get();
                    }

                case 4:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr4Get();
                    }

                case 5:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, true);
                        return dataContext.GetLocation<string>(new Func<string>(dataContext.ValueType___Expr5Get), new Action<string>(dataContext.ValueType___Expr5Set));
                    }

                case 6:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr6Get();
                    }

                case 7:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr7Get();
                    }

                case 8:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr8Get();
                    }

                case 9:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr9Get();
                    }

                case 10:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr10Get();
                    }

                case 11:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, true);
                        return dataContext.GetLocation<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(new Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr11Get), new Action<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr11Set));
                    }

                case 12:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr12Get();
                    }

                case 13:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, true);
                        return dataContext.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new Func<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr13Get), new Action<Garvovex.Burn.Common.Messaging.InputMessage>(dataContext.ValueType___Expr13Set));
                    }

                case 14:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locations, true);
                        return dataContext.ValueType___Expr14Get();
                    }

                case 15:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locations, true);
                        return dataContext.GetLocation<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(new Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr15Get), new Action<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>(dataContext.ValueType___Expr15Set));
                    }
            }
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
        {
            if (!isReference && expressionText == "SetUpLogging")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
            }
            if (!isReference && expressionText == "Configuration.UseExistingDatabase || !CentralNode")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
            }
            if (isReference && expressionText == "InputMessage")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
            }
            if (!isReference && expressionText == "Configuration.ExistingLoggingDatabaseUiConfiguration")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 3;
                    return true;
                }
            }
            if (!isReference && expressionText == "Configuration.LocalHostname")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 4;
                    return true;
                }
            }
            if (isReference && expressionText == "Configuration.NewLoggingDatabaseUiConfiguration.LocalHostname")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 5;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 6;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 7;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 8;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 9;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.NavigationEnum.NewLoggingDbView")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 10;
                    return true;
                }
            }
            if (isReference && expressionText == "Configuration.NewLoggingDatabaseUiConfiguration")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 11;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 12;
                    return true;
                }
            }
            if (isReference && expressionText == "InputMessage")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 13;
                    return true;
                }
            }
            if (!isReference && expressionText == "Burn.Common.Enums.VisibilityEnum.Visible")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 14;
                    return true;
                }
            }
            if (isReference && expressionText == "Configuration.NewLoggingDatabaseUiConfiguration")
            {
                if (SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1.Validate(locations, true, 0))
                {
                    expressionId = 15;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        public Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
        {
            switch (expressionId)
            {
                case 0:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr0GetTree();
                    }

                case 1:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr1GetTree();
                    }

                case 2:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locationReferences);
                        return dataContext.__Expr2GetTree();
                    }

                case 3:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr3GetTree();
                    }

                case 4:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr4GetTree();
                    }

                case 5:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locationReferences);
                        return dataContext.__Expr5GetTree();
                    }

                case 6:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr6GetTree();
                    }

                case 7:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr7GetTree();
                    }

                case 8:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr8GetTree();
                    }

                case 9:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr9GetTree();
                    }

                case 10:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr10GetTree();
                    }

                case 11:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locationReferences);
                        return dataContext.__Expr11GetTree();
                    }

                case 12:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr12GetTree();
                    }

                case 13:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locationReferences);
                        return dataContext.__Expr13GetTree();
                    }

                case 14:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                        return dataContext.__Expr14GetTree();
                    }

                case 15:
                    {
                        var dataContext = new SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext1(locationReferences);
                        return dataContext.__Expr15GetTree();
                    }
            }
            return null;
        }

        #endregion Public methods.

        #region Fields and constants.

        private bool _contentLoaded;
        InArgument<Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration> _Configuration;
        InArgument<bool> _SetUpLogging;
        OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessage;
        InArgument<bool> _CentralNode;
        Activity rootActivity;
        object dataContextActivities;

        #endregion Fields and constants.

        #region Inner classes.

        #region SetUpLoggingUIWF_TypedDataContext0

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SetUpLoggingUIWF_TypedDataContext0 : CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SetUpLoggingUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext0.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
                : base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext0.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
                : base(locationReferences)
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
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                SetUpLoggingUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        #endregion SetUpLoggingUIWF_TypedDataContext0

        #region SetUpLoggingUIWF_TypedDataContext0_ForReadOnly

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SetUpLoggingUIWF_TypedDataContext0_ForReadOnly : CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public SetUpLoggingUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
                : base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
                : base(locationReferences)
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
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                SetUpLoggingUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        #endregion SetUpLoggingUIWF_TypedDataContext0_ForReadOnly

        #region SetUpLoggingUIWF_TypedDataContext1

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SetUpLoggingUIWF_TypedDataContext1 : SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext0
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool SetUpLogging;
            protected bool CentralNode;

            public SetUpLoggingUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext1.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext1.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage
            {
                get
                {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffsetValue);
            }

            internal Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTree = () => this.InputMessage;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr2Get()
            {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            [DebuggerHidden]
            public void __Expr2Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.InputMessage = value;
            }

            public void ValueType___Expr2Set(Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }

            internal Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.Configuration.NewLoggingDatabaseUiConfiguration.LocalHostname;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr5Get()
            {
                return this.Configuration.NewLoggingDatabaseUiConfiguration.LocalHostname;
            }

            public string ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [DebuggerHidden]
            public void __Expr5Set(string value)
            {
                this.Configuration.NewLoggingDatabaseUiConfiguration.LocalHostname = value;
            }

            public void ValueType___Expr5Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            internal Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration.NewLoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration __Expr11Get()
            {
                return this.Configuration.NewLoggingDatabaseUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            [DebuggerHidden]
            public void __Expr11Set(Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration value)
            {
                this.Configuration.NewLoggingDatabaseUiConfiguration = value;
            }

            public void ValueType___Expr11Set(Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }

            internal Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionTree = () => this.InputMessage;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr13Get()
            {
                return this.InputMessage;
            }

            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [DebuggerHidden]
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

            internal Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration.NewLoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration __Expr15Get()
            {
                return this.Configuration.NewLoggingDatabaseUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            [DebuggerHidden]
            public void __Expr15Set(Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration value)
            {
                this.Configuration.NewLoggingDatabaseUiConfiguration = value;
            }

            public void ValueType___Expr15Set(Garvovex.Burn.Common.Config.NewLoggingDatabaseUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues()
            {
                this.SetUpLogging = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.CentralNode = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            protected override void SetValueTypeValues()
            {
                this.SetVariableValue(this.locationsOffset, this.SetUpLogging);
                this.SetVariableValue((3 + this.locationsOffset), this.CentralNode);
                base.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                SetUpLoggingUIWF_TypedDataContext1.expectedLocationsCount = 4;
                if ((locationReferences[(1 + offset)].Name != "InputMessage"))
                {
                    return false;
                }
                if ((locationReferences[(1 + offset)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))
                {
                    return false;
                }
                if ((locationReferences[(2 + offset)].Name != "Configuration"))
                {
                    return false;
                }
                if ((locationReferences[(2 + offset)].Type != typeof(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)))
                {
                    return false;
                }
                if ((locationReferences[offset].Name != "SetUpLogging"))
                {
                    return false;
                }
                if ((locationReferences[offset].Type != typeof(bool)))
                {
                    return false;
                }
                if ((locationReferences[(3 + offset)].Name != "CentralNode"))
                {
                    return false;
                }
                if ((locationReferences[(3 + offset)].Type != typeof(bool)))
                {
                    return false;
                }
                return SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        #endregion SetUpLoggingUIWF_TypedDataContext1

        #region SetUpLoggingUIWF_TypedDataContext1_ForReadOnly

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [GeneratedCode("System.Activities", "4.0.0.0")]
        private class SetUpLoggingUIWF_TypedDataContext1_ForReadOnly : SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool SetUpLogging;
            protected bool CentralNode;

            public SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                : base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset)
                : base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset(locations.Count - SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
                }
            }

            public SetUpLoggingUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
                : base(locationReferences)
            {
            }

            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessage
            {
                get
                {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffsetValue);
            }

            internal Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.SetUpLogging;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr0Get()
            {
                return this.SetUpLogging;
            }

            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionTree = () => this.Configuration.UseExistingDatabase || !this.CentralNode;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public bool __Expr1Get()
            {
                return this.Configuration.UseExistingDatabase || !this.CentralNode;
            }

            public bool ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>> expressionTree = () => this.Configuration.ExistingLoggingDatabaseUiConfiguration;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration __Expr3Get()
            {
                return this.Configuration.ExistingLoggingDatabaseUiConfiguration;
            }

            public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> expressionTree = () => this.Configuration.LocalHostname;
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public string __Expr4Get()
            {
                return this.Configuration.LocalHostname;
            }

            public string ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get()
            {
                return ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get()
            {
                return ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden));
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum)(Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr8Get()
            {
                return ((Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum)(Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None));
            }

            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            internal Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr9Get()
            {
                return ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.NavigationEnum)(Garvovex.Burn.Common.Enums.NavigationEnum.NewLoggingDbView));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr10Get()
            {
                return ((Garvovex.Burn.Common.Enums.NavigationEnum)(Garvovex.Burn.Common.Enums.NavigationEnum.NewLoggingDbView));
            }

            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr12Get()
            {
                return ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionTree = () => ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
                return this.RewriteExpressionTree(expressionTree);
            }

            [DebuggerHidden]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr14Get()
            {
                return ((Garvovex.Burn.Common.Enums.VisibilityEnum)(Garvovex.Burn.Common.Enums.VisibilityEnum.Visible));
            }

            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            protected override void GetValueTypeValues()
            {
                this.SetUpLogging = ((bool)(this.GetVariableValue(this.locationsOffset)));
                this.CentralNode = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 4);
                }
                SetUpLoggingUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                if ((locationReferences[(1 + offset)].Name != "InputMessage"))
                {
                    return false;
                }
                if ((locationReferences[(1 + offset)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))
                {
                    return false;
                }
                if ((locationReferences[(2 + offset)].Name != "Configuration"))
                {
                    return false;
                }
                if ((locationReferences[(2 + offset)].Type != typeof(Garvovex.Burn.Common.Config.LoggingDatabaseUIConfiguration)))
                {
                    return false;
                }
                if ((locationReferences[offset].Name != "SetUpLogging"))
                {
                    return false;
                }
                if ((locationReferences[offset].Type != typeof(bool)))
                {
                    return false;
                }
                if ((locationReferences[(3 + offset)].Name != "CentralNode"))
                {
                    return false;
                }
                if ((locationReferences[(3 + offset)].Type != typeof(bool)))
                {
                    return false;
                }
                return SetUpLoggingUIWF.SetUpLoggingUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        #endregion SetUpLoggingUIWF_TypedDataContext1_ForReadOnly
        #endregion Inner classes.
    }
}
