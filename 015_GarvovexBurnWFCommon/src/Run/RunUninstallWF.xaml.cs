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
using System.Security;
using System.Xaml;
using System.Xml;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
	[ComVisible(false)]

	public class RunUninstallWF: Activity, global::System.ComponentModel.ISupportInitialize, ICompiledExpressionRoot
	{
            private Boolean _contentLoaded;
            private InArgument<RunSetupUninstallConfiguration> _Configuration ;

            private Activity rootActivity;
            private object dataContextActivities;
            private bool forImplementation=true;

            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public RunUninstallWF()
		{
			this.InitializeComponent();
		}
		public InArgument<RunSetupUninstallConfiguration> Configuration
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
                    return;
                ActivityXamlServices.InitializeComponent(typeof(RunUninstallWF), this);
                isInitialized = true;
            }

            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            [DebuggerNonUserCodeAttribute]
            public void InitializeComponent()
            {
                if (_contentLoaded)
                    return;
                _contentLoaded = true;
                
                bool isInitialized = false;
                BeforeInitializeComponent(ref isInitialized);
                
                if (isInitialized)
                    return;
                string resourceName = FindResource();
                Stream manifestResourceStream = typeof(RunUninstallWF).Assembly.GetManifestResourceStream(resourceName);
                XmlReader accessibleWrapper = null;
                XamlReader xamlReader = null;
                XamlObjectWriter xamlObjectWriter = null;
                try
                {
                    XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                    accessibleWrapper = XmlReader.Create(manifestResourceStream);
                    XamlXmlReaderSettings xamlXmlReaderSettings = new XamlXmlReaderSettings();
                    xamlXmlReaderSettings.LocalAssembly = Assembly.GetExecutingAssembly();
                    xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
                    xamlReader = new XamlXmlReader(accessibleWrapper, schemaContext, xamlXmlReaderSettings);
                    XamlObjectWriterSettings objectWriterSettings = new XamlObjectWriterSettings();
                    objectWriterSettings.RootObjectInstance = this;
                    objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RunUninstallWF));
                    xamlObjectWriter = new XamlObjectWriter(schemaContext, objectWriterSettings);
                    XamlServices.Transform(xamlReader, xamlObjectWriter);
                }
                finally
                {
                    if (accessibleWrapper != null)
                        ((IDisposable)accessibleWrapper).Dispose();
                    if (xamlReader != null)
                        ((IDisposable)xamlReader).Dispose();
                    if (xamlObjectWriter != null)
                        ((IDisposable)xamlObjectWriter).Dispose();
                }
            }

            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            private string FindResource()
            {
                foreach (string text in typeof(RunUninstallWF).Assembly.GetManifestResourceNames())
                {
                    if (text.Contains(".RunUninstallWF.g.xaml") || text.Equals("RunUninstallWF.g.xaml"))
                    {
                        return text;
                    }
                }
                throw new InvalidOperationException("Resource not found.");
            }

            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            void global::System.ComponentModel.ISupportInitialize.BeginInit()
            {
            }

            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            void global::System.ComponentModel.ISupportInitialize.EndInit()
            {
                this.InitializeComponent();
            }

            #region ICompiledExpressionRoot implementation for CompiledExpressionInvoker optimization

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public string GetLanguage()
            {
                return "C#";
            }

            private RunUninstallWF_TypedDataContext2_ForReadOnly GetReadOnlyDataContext(IList<LocationReference> locations, ActivityContext activityContext)
            {
                CompiledDataContext[] cache = RunUninstallWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (cache[0] == null)
                    cache[0] = new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                return (RunUninstallWF_TypedDataContext2_ForReadOnly)cache[0];
            }

            private RunUninstallWF_TypedDataContext2 GetDataContext(IList<LocationReference> locations, ActivityContext activityContext)
            {
                CompiledDataContext[] cache = RunUninstallWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if (cache[1] == null)
                    cache[1] = new RunUninstallWF_TypedDataContext2(locations, activityContext, true);
                return (RunUninstallWF_TypedDataContext2)cache[1];
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
            {
                if (rootActivity == null)
                    rootActivity = this;
                if (dataContextActivities == null)
                    dataContextActivities = RunUninstallWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
                if (expressionId == 0)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr0Get();
                if (expressionId == 1)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr1Get();
                if (expressionId == 2)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr2Get();
                if (expressionId == 3)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr3Get();
                if (expressionId == 4)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr4Get();
                if (expressionId == 5)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr5Get();
                if (expressionId == 6)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr6Get();
                if (expressionId == 7)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr7Get();
                if (expressionId == 8)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr8Get();
                if (expressionId == 9)
                {
                    RunUninstallWF_TypedDataContext2 typed = GetDataContext(locations, activityContext);
                    return typed.GetLocation<string>(new Func<string>(typed.ValueType___Expr9Get), new Action<string>(typed.ValueType___Expr9Set), expressionId, rootActivity, activityContext);
                }
                if (expressionId == 10)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr10Get();
                if (expressionId == 11)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr11Get();
                if (expressionId == 12)
                {
                    RunUninstallWF_TypedDataContext2 typed = GetDataContext(locations, activityContext);
                    return typed.GetLocation<string>(new Func<string>(typed.ValueType___Expr12Get), new Action<string>(typed.ValueType___Expr12Set), expressionId, rootActivity, activityContext);
                }
                if (expressionId == 13)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr13Get();
                if (expressionId == 14)
                {
                    RunUninstallWF_TypedDataContext2 typed = GetDataContext(locations, activityContext);
                    return typed.GetLocation<global::System.Security.SecureString>(new Func<global::System.Security.SecureString>(typed.ValueType___Expr14Get), new Action<global::System.Security.SecureString>(typed.ValueType___Expr14Set), expressionId, rootActivity, activityContext);
                }
                if (expressionId == 15)
                    return GetReadOnlyDataContext(locations, activityContext).ValueType___Expr15Get();
                return null;
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public object InvokeExpression(int expressionId, IList<Location> locations)
            {
                if (rootActivity == null)
                    rootActivity = this;
                switch (expressionId)
                {
                    case 0:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr0Get();
                    case 1:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr1Get();
                    case 2:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr2Get();
                    case 3:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr3Get();
                    case 4:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr4Get();
                    case 5:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr5Get();
                    case 6:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr6Get();
                    case 7:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr7Get();
                    case 8:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr8Get();
                    case 9:
                        {
                            RunUninstallWF_TypedDataContext2 typed = new RunUninstallWF_TypedDataContext2(locations, true);
                            return typed.GetLocation<string>(new Func<string>(typed.ValueType___Expr9Get), new Action<string>(typed.ValueType___Expr9Set));
                        }
                    case 10:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr10Get();
                    case 11:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr11Get();
                    case 12:
                        {
                            RunUninstallWF_TypedDataContext2 typed = new RunUninstallWF_TypedDataContext2(locations, true);
                            return typed.GetLocation<string>(new Func<string>(typed.ValueType___Expr12Get), new Action<string>(typed.ValueType___Expr12Set));
                        }
                    case 13:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr13Get();
                    case 14:
                        {
                            RunUninstallWF_TypedDataContext2 typed = new RunUninstallWF_TypedDataContext2(locations, true);
                            return typed.GetLocation<global::System.Security.SecureString>(new Func<global::System.Security.SecureString>(typed.ValueType___Expr14Get), new Action<global::System.Security.SecureString>(typed.ValueType___Expr14Set));
                        }
                    case 15:
                        return new RunUninstallWF_TypedDataContext2_ForReadOnly(locations, true).ValueType___Expr15Get();
                }
                return null;
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
            {
                if (!isReference && expressionText == "LaunchAction.Uninstall" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 0;
                    return true;
                }
                if (!isReference && expressionText == "RequestState.Absent" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 1;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.UninstallEverything ? \"1\" : \"0\"" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 2;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.ServiceUserWithDomain" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 3;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.CollectData ? \"1\" : \"0\"" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 4;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.ServiceUserPassword" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 5;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.ServiceUserPassword != null && Configuration.ServiceUserPassword.Length > 0" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 6;
                    return true;
                }
                if (!isReference && expressionText == "LaunchAction.Uninstall" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 7;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.ProductConfiguration.Display" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 8;
                    return true;
                }
                if (isReference && expressionText == "BurnUiLevel" && RunUninstallWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 9;
                    return true;
                }
                if (!isReference && expressionText == "BurnUiLevel" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 10;
                    return true;
                }
                if (!isReference && expressionText == "new NotImplementedException(\"RunUninstallWF does not support this Display level\")" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 11;
                    return true;
                }
                if (isReference && expressionText == "BurnUiLevel" && RunUninstallWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 12;
                    return true;
                }
                if (!isReference && expressionText == "Configuration.ServiceUserPassword" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 13;
                    return true;
                }
                if (isReference && expressionText == "EncodedPassword" && RunUninstallWF_TypedDataContext2.Validate(locations, true, 0))
                {
                    expressionId = 14;
                    return true;
                }
                if (!isReference && expressionText == "EncodedPassword" && RunUninstallWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))
                {
                    expressionId = 15;
                    return true;
                }
                expressionId = -1;
                return false;
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IList<string> GetRequiredLocations(int expressionId)
            {
                return null;
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
            {
                if (expressionId == 0)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr0GetTree();
                if (expressionId == 1)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr1GetTree();
                if (expressionId == 2)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr2GetTree();
                if (expressionId == 3)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr3GetTree();
                if (expressionId == 4)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr4GetTree();
                if (expressionId == 5)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr5GetTree();
                if (expressionId == 6)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr6GetTree();
                if (expressionId == 7)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr7GetTree();
                if (expressionId == 8)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr8GetTree();
                if (expressionId == 9)
                    return new RunUninstallWF_TypedDataContext2(locationReferences).__Expr9GetTree();
                if (expressionId == 10)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr10GetTree();
                if (expressionId == 11)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr11GetTree();
                if (expressionId == 12)
                    return new RunUninstallWF_TypedDataContext2(locationReferences).__Expr12GetTree();
                if (expressionId == 13)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr13GetTree();
                if (expressionId == 14)
                    return new RunUninstallWF_TypedDataContext2(locationReferences).__Expr14GetTree();
                if (expressionId == 15)
                    return new RunUninstallWF_TypedDataContext2_ForReadOnly(locationReferences).__Expr15GetTree();
                return null;
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext0_ForReadOnly : CompiledDataContext
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                    : base(locations)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences)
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
                    if (validateLocationCount && locationReferences.Count < 0)
                        return false;
                    RunUninstallWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                    return true;
                }
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext0 : CompiledDataContext
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext0.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset)
                    : base(locations)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext0.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext0(IList<LocationReference> locationReferences)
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
                    if (validateLocationCount && locationReferences.Count < 0)
                        return false;
                    RunUninstallWF_TypedDataContext0.expectedLocationsCount = 0;
                    return true;
                }
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext1_ForReadOnly : RunUninstallWF_TypedDataContext0_ForReadOnly
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                    : base(locations, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences)
                    : base(locationReferences)
                {
                }

                protected RunSetupUninstallConfiguration Configuration
                {
                    get
                    {
                        return (RunSetupUninstallConfiguration)this.GetVariableValue(this.locationsOffset);
                    }
                }

                internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
                {
                    return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
                }

                public virtual void SetLocationsOffset(int locationsOffsetValue)
                {
                    this.locationsOffset = locationsOffsetValue;
                    base.SetLocationsOffset(this.locationsOffset);
                }

                public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
                {
                    if (validateLocationCount && locationReferences.Count < 1)
                        return false;
                    if (validateLocationCount)
                        offset = locationReferences.Count - 1;
                    RunUninstallWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 1;
                    if (locationReferences[offset].Name != "Configuration" || locationReferences[offset].Type != typeof(RunSetupUninstallConfiguration))
                        return false;
                    else
                        return RunUninstallWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
                }
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext1 : RunUninstallWF_TypedDataContext0
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext1.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset)
                    : base(locations, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext1.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext1(IList<LocationReference> locationReferences)
                    : base(locationReferences)
                {
                }

                protected RunSetupUninstallConfiguration Configuration
                {
                    get
                    {
                        return (RunSetupUninstallConfiguration)this.GetVariableValue(this.locationsOffset);
                    }

                    set
                    {
                        this.SetVariableValue(this.locationsOffset, value);
                    }
                }

                internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
                {
                    return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
                }

                public virtual void SetLocationsOffset(int locationsOffsetValue)
                {
                    this.locationsOffset = locationsOffsetValue;
                    base.SetLocationsOffset(this.locationsOffset);
                }

                public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
                {
                    if (validateLocationCount && locationReferences.Count < 1)
                        return false;
                    if (validateLocationCount)
                        offset = locationReferences.Count - 1;
                    RunUninstallWF_TypedDataContext1.expectedLocationsCount = 1;
                    if (locationReferences[offset].Name != "Configuration" || locationReferences[offset].Type != typeof(RunSetupUninstallConfiguration))
                        return false;
                    else
                        return RunUninstallWF_TypedDataContext0.Validate(locationReferences, false, offset);
                }
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext2_ForReadOnly : RunUninstallWF_TypedDataContext1_ForReadOnly
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext2_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext2_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
                    : base(locations, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext2_ForReadOnly.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences)
                    : base(locationReferences)
                {
                }

                protected string BurnUiLevel
                {
                    get
                    {
                        return (string)this.GetVariableValue(1 + this.locationsOffset);
                    }
                }

                protected SecureString EncodedPassword
                {
                    get
                    {
                        return (SecureString)this.GetVariableValue(2 + this.locationsOffset);
                    }
                }

                internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
                {
                    return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
                }

                public virtual void SetLocationsOffset(int locationsOffsetValue)
                {
                    this.locationsOffset = locationsOffsetValue;
                    base.SetLocationsOffset(this.locationsOffset);
                }

                internal Expression __Expr0GetTree()
                {
                    Expression<Func<LaunchAction>> expression = () => LaunchAction.Uninstall;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public LaunchAction __Expr0Get()
                {
                    return LaunchAction.Uninstall;
                }

                public LaunchAction ValueType___Expr0Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr0Get();
                }

                internal Expression __Expr1GetTree()
                {
                    Expression<Func<RequestState>> expression = () => RequestState.Absent;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public RequestState __Expr1Get()
                {
                    return RequestState.Absent;
                }

                public RequestState ValueType___Expr1Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr1Get();
                }

                internal Expression __Expr2GetTree()
                {
                    Expression<Func<string>> expression = () => this.Configuration.UninstallEverything ? "1" : "0";
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr2Get()
                {
                    return this.Configuration.UninstallEverything ? "1" : "0";
                }

                public string ValueType___Expr2Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr2Get();
                }

                internal Expression __Expr3GetTree()
                {
                    Expression<Func<string>> expression = () => this.Configuration.ServiceUserWithDomain;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr3Get()
                {
                    return this.Configuration.ServiceUserWithDomain;
                }

                public string ValueType___Expr3Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr3Get();
                }

                internal Expression __Expr4GetTree()
                {
                    Expression<Func<string>> expression = () => this.Configuration.CollectData ? "1" : "0";
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr4Get()
                {
                    return this.Configuration.CollectData ? "1" : "0";
                }

                public string ValueType___Expr4Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr4Get();
                }

                internal Expression __Expr5GetTree()
                {
                    Expression<Func<SecureString>> expression = () => this.Configuration.ServiceUserPassword;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public SecureString __Expr5Get()
                {
                    return this.Configuration.ServiceUserPassword;
                }

                public SecureString ValueType___Expr5Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr5Get();
                }

                internal Expression __Expr6GetTree()
                {
                    Expression<Func<bool>> expression = () => this.Configuration.ServiceUserPassword != null && this.Configuration.ServiceUserPassword.Length > 0;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public bool __Expr6Get()
                {
                    return this.Configuration.ServiceUserPassword != null && this.Configuration.ServiceUserPassword.Length > 0;
                }

                public bool ValueType___Expr6Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr6Get();
                }

                internal Expression __Expr7GetTree()
                {
                    Expression<Func<LaunchAction>> expression = () => LaunchAction.Uninstall;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public LaunchAction __Expr7Get()
                {
                    return LaunchAction.Uninstall;
                }

                public LaunchAction ValueType___Expr7Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr7Get();
                }

                internal Expression __Expr8GetTree()
                {
                    Expression<Func<Display>> expression = () => this.Configuration.ProductConfiguration.Display;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public Display __Expr8Get()
                {
                    return this.Configuration.ProductConfiguration.Display;
                }

                public Display ValueType___Expr8Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr8Get();
                }

                internal Expression __Expr10GetTree()
                {
                    Expression<Func<string>> expression = () => this.BurnUiLevel;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr10Get()
                {
                    return this.BurnUiLevel;
                }

                public string ValueType___Expr10Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr10Get();
                }

                internal Expression __Expr11GetTree()
                {
                    Expression<Func<Exception>> expression = () => new NotImplementedException("RunUninstallWF does not support this Display level");
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public Exception __Expr11Get()
                {
                    return new NotImplementedException("RunUninstallWF does not support this Display level");
                }

                public Exception ValueType___Expr11Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr11Get();
                }

                internal Expression __Expr13GetTree()
                {
                    Expression<Func<SecureString>> expression = () => this.Configuration.ServiceUserPassword;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public SecureString __Expr13Get()
                {
                    return this.Configuration.ServiceUserPassword;
                }

                public SecureString ValueType___Expr13Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr13Get();
                }

                internal Expression __Expr15GetTree()
                {
                    Expression<Func<SecureString>> expression = () => this.EncodedPassword;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public SecureString __Expr15Get()
                {
                    return this.EncodedPassword;
                }

                public SecureString ValueType___Expr15Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr15Get();
                }

                public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
                {
                    if (validateLocationCount && locationReferences.Count < 3)
                        return false;
                    if (validateLocationCount)
                        offset = locationReferences.Count - 3;
                    RunUninstallWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 3;
                    if (locationReferences[offset + 1].Name != "BurnUiLevel" || locationReferences[offset + 1].Type != typeof(string))
                        return false;
                    else if (locationReferences[offset + 2].Name != "EncodedPassword" || locationReferences[offset + 2].Type != typeof(SecureString))
                        return false;
                    else
                        return RunUninstallWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
                }
            }

            [GeneratedCode("System.Activities", "4.0.0.0")]
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            private class RunUninstallWF_TypedDataContext2 : RunUninstallWF_TypedDataContext1
            {
                private static int expectedLocationsCount;
                private int locationsOffset;

                public RunUninstallWF_TypedDataContext2(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
                    : base(locations, activityContext, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext2.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext2(IList<Location> locations, bool computelocationsOffset)
                    : base(locations, false)
                {
                    if (computelocationsOffset)
                        this.SetLocationsOffset(locations.Count - RunUninstallWF_TypedDataContext2.expectedLocationsCount);
                }

                public RunUninstallWF_TypedDataContext2(IList<LocationReference> locationReferences)
                    : base(locationReferences)
                {
                }

                protected string BurnUiLevel
                {
                    get
                    {
                        return (string)this.GetVariableValue(1 + this.locationsOffset);
                    }

                    set
                    {
                        this.SetVariableValue(1 + this.locationsOffset, value);
                    }
                }

                protected SecureString EncodedPassword
                {
                    get
                    {
                        return (SecureString)this.GetVariableValue(2 + this.locationsOffset);
                    }

                    set
                    {
                        this.SetVariableValue(2 + this.locationsOffset, value);
                    }
                }

                internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
                {
                    return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
                }

                public virtual void SetLocationsOffset(int locationsOffsetValue)
                {
                    this.locationsOffset = locationsOffsetValue;
                    base.SetLocationsOffset(this.locationsOffset);
                }

                internal Expression __Expr9GetTree()
                {
                    Expression<Func<string>> expression = () => this.BurnUiLevel;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr9Get()
                {
                    return this.BurnUiLevel;
                }

                public string ValueType___Expr9Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr9Get();
                }

                [DebuggerHidden]
                public void __Expr9Set(string value)
                {
                    this.BurnUiLevel = value;
                }

                public void ValueType___Expr9Set(string value)
                {
                    this.GetValueTypeValues();
                    this.__Expr9Set(value);
                    this.SetValueTypeValues();
                }

                internal Expression __Expr12GetTree()
                {
                    Expression<Func<string>> expression = () => this.BurnUiLevel;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public string __Expr12Get()
                {
                    return this.BurnUiLevel;
                }

                public string ValueType___Expr12Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr12Get();
                }

                [DebuggerHidden]
                public void __Expr12Set(string value)
                {
                    this.BurnUiLevel = value;
                }

                public void ValueType___Expr12Set(string value)
                {
                    this.GetValueTypeValues();
                    this.__Expr12Set(value);
                    this.SetValueTypeValues();
                }

                internal Expression __Expr14GetTree()
                {
                    Expression<Func<SecureString>> expression = () => this.EncodedPassword;
                    return this.RewriteExpressionTree(expression);
                }

                [DebuggerHidden]
                public SecureString __Expr14Get()
                {
                    return this.EncodedPassword;
                }

                public SecureString ValueType___Expr14Get()
                {
                    this.GetValueTypeValues();
                    return this.__Expr14Get();
                }

                [DebuggerHidden]
                public void __Expr14Set(SecureString value)
                {
                    this.EncodedPassword = value;
                }

                public void ValueType___Expr14Set(SecureString value)
                {
                    this.GetValueTypeValues();
                    this.__Expr14Set(value);
                    this.SetValueTypeValues();
                }

                public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
                {
                    if (validateLocationCount && locationReferences.Count < 3)
                        return false;
                    if (validateLocationCount)
                        offset = locationReferences.Count - 3;
                    RunUninstallWF_TypedDataContext2.expectedLocationsCount = 3;
                    if (locationReferences[offset + 1].Name != "BurnUiLevel" || locationReferences[offset + 1].Type != typeof(string))
                        return false;
                    else if (locationReferences[offset + 2].Name != "EncodedPassword" || locationReferences[offset + 2].Type != typeof(SecureString))
                        return false;
                    else
                        return RunUninstallWF_TypedDataContext1.Validate(locationReferences, false, offset);
                }
            }

            #endregion
        }
}
