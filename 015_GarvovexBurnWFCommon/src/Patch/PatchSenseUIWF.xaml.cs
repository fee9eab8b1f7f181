using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Xaml;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Messaging;

namespace Garvovex.Burn.WF.Common.Patch
{
  [ComVisible(false)]
  public class PatchSenseUIWF : Activity, ISupportInitialize, ICompiledExpressionRoot
  {
    private bool _contentLoaded;
    private InArgument<PatchUIConfiguration> _Configuration;
    private OutArgument<InputMessage> _InputMessageOut;
    private Activity rootActivity;
    private object dataContextActivities;
    private bool forImplementation = true;

    private void BeforeInitializeComponent(ref bool isInitialized)
    {
      if (isInitialized)
        return;
      ActivityXamlServices.InitializeComponent(typeof (PatchSenseUIWF), (object) this);
      isInitialized = true;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("XamlBuildTask", "16.0.0.0")]
    public PatchSenseUIWF()
    {
      this.InitializeComponent();
    }

    public InArgument<PatchUIConfiguration> Configuration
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

    public OutArgument<InputMessage> InputMessageOut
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

    [DebuggerNonUserCode]
    [GeneratedCode("XamlBuildTask", "16.0.0.0")]
    public void InitializeComponent()
    {
      if (this._contentLoaded)
        return;
      this._contentLoaded = true;
      bool isInitialized = false;
      this.BeforeInitializeComponent(ref isInitialized);
      if (isInitialized)
        return;
      string resourceName = FindResource();
      Stream stream = typeof (PatchSenseUIWF).Assembly.GetManifestResourceStream(resourceName);
      global::System.Xml.XmlReader xmlReader = (global::System.Xml.XmlReader) null;
      XamlReader xamlReader = (XamlReader) null;
      XamlObjectWriter xamlObjectWriter = (XamlObjectWriter) null;
      try
      {
        XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
        xmlReader = global::System.Xml.XmlReader.Create(stream);
        XamlXmlReaderSettings settings1 = new XamlXmlReaderSettings();
        settings1.LocalAssembly = typeof (PatchSenseUIWF).Assembly;
        settings1.AllowProtectedMembersOnRoot = true;
        XamlXmlReaderSettings settings = settings1;
        xamlReader = (XamlReader) new XamlXmlReader(xmlReader, schemaContext, settings);
        XamlObjectWriterSettings settings2 = new XamlObjectWriterSettings();
        settings2.RootObjectInstance = (object) this;
        settings2.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof (PatchSenseUIWF));
        XamlObjectWriterSettings settings3 = settings2;
        xamlObjectWriter = new XamlObjectWriter(schemaContext, settings3);
        System.Xaml.XamlServices.Transform(xamlReader, (XamlWriter) xamlObjectWriter);
      }
      finally
      {
        if (xmlReader != null)
          ((IDisposable) xmlReader).Dispose();
        if (xamlReader != null)
          ((IDisposable) xamlReader).Dispose();
        if (xamlObjectWriter != null)
          ((IDisposable) xamlObjectWriter).Dispose();
      }
    }

    [GeneratedCode("XamlBuildTask", "16.0.0.0")]
    private string FindResource()
    {
      foreach (string str in typeof (PatchSenseUIWF).Assembly.GetManifestResourceNames())
      {
        if (str.Contains(".PatchSenseUIWF.g.xaml") || str.Equals("PatchSenseUIWF.g.xaml"))
          return str;
      }
      throw new InvalidOperationException("Resource not found.");
    }

    [GeneratedCode("XamlBuildTask", "16.0.0.0")]
    void ISupportInitialize.BeginInit()
    {
    }

    [GeneratedCode("XamlBuildTask", "16.0.0.0")]
    void ISupportInitialize.EndInit()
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
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
    {
      if (this.rootActivity == null)
        this.rootActivity = (Activity) this;
      if (this.dataContextActivities == null)
        this.dataContextActivities = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
      if (expressionId == 0)
      {
        CompiledDataContext[] compiledDataContextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (compiledDataContextCacheHelper[0] == null)
          compiledDataContextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) compiledDataContextCacheHelper[0]).ValueType___Expr0Get();
      }
      if (expressionId == 1)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr1Get();
      }
      if (expressionId == 2)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr2Get();
      }
      if (expressionId == 3)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr3Get();
      }
      if (expressionId == 4)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr4Get();
      }
      if (expressionId == 5)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr5Get();
      }
      if (expressionId == 6)
      {
        CompiledDataContext[] compiledDataContextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (compiledDataContextCacheHelper[1] == null)
          compiledDataContextCacheHelper[1] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, activityContext, true);
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext = (PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1) compiledDataContextCacheHelper[1];
        return dataContext.GetLocation<WelcomeUIConfiguration>((Func<WelcomeUIConfiguration>) (() => dataContext.ValueType___Expr6Get()), (Action<WelcomeUIConfiguration>) (value => dataContext.ValueType___Expr6Set(value)), expressionId, this.rootActivity, activityContext);
      }
      if (expressionId == 7)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr7Get();
      }
      if (expressionId == 8)
      {
        CompiledDataContext[] compiledDataContextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (compiledDataContextCacheHelper[1] == null)
          compiledDataContextCacheHelper[1] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, activityContext, true);
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext = (PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1) compiledDataContextCacheHelper[1];
        return dataContext.GetLocation<InputMessage>((Func<InputMessage>) (() => dataContext.ValueType___Expr8Get()), (Action<InputMessage>) (value => dataContext.ValueType___Expr8Set(value)), expressionId, this.rootActivity, activityContext);
      }
      if (expressionId == 9)
      {
        CompiledDataContext[] contextCacheHelper = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
        if (contextCacheHelper[0] == null)
          contextCacheHelper[0] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
        return ((PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly) contextCacheHelper[0]).ValueType___Expr9Get();
      }
      if (expressionId != 10)
        return (object) null;
      CompiledDataContext[] compiledDataContextCacheHelper1 = PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
      if (compiledDataContextCacheHelper1[1] == null)
        compiledDataContextCacheHelper1[1] = (CompiledDataContext) new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, activityContext, true);
      PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext1 = (PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1) compiledDataContextCacheHelper1[1];
      return dataContext1.GetLocation<WelcomeUIConfiguration>((Func<WelcomeUIConfiguration>) (() => dataContext1.ValueType___Expr10Get()), (Action<WelcomeUIConfiguration>) (value => dataContext1.ValueType___Expr10Set(value)), expressionId, this.rootActivity, activityContext);
    }

    [GeneratedCode("System.Activities", "4.0.0.0")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public object InvokeExpression(int expressionId, IList<Location> locations)
    {
      if (this.rootActivity == null)
        this.rootActivity = (Activity) this;
      if (expressionId == 0)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr0Get();
      }
      if (expressionId == 1)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr1Get();
      }
      if (expressionId == 2)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr2Get();
      }
      if (expressionId == 3)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr3Get();
      }
      if (expressionId == 4)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr4Get();
      }
      if (expressionId == 5)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr5Get();
      }
      if (expressionId == 6)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, true);
        return dataContext.GetLocation<WelcomeUIConfiguration>((Func<WelcomeUIConfiguration>) (() => dataContext.ValueType___Expr6Get()), (Action<WelcomeUIConfiguration>) (value => dataContext.ValueType___Expr6Set(value)));
      }
      if (expressionId == 7)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr7Get();
      }
      if (expressionId == 8)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, true);
        return dataContext.GetLocation<InputMessage>((Func<InputMessage>) (() => dataContext.ValueType___Expr8Get()), (Action<InputMessage>) (value => dataContext.ValueType___Expr8Set(value)));
      }
      if (expressionId == 9)
      {
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly contextForReadOnly = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locations, true);
        return contextForReadOnly.ValueType___Expr9Get();
      }
      if (expressionId != 10)
        return (object) null;
      PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1 dataContext1 = new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locations, true);
      return dataContext1.GetLocation<WelcomeUIConfiguration>((Func<WelcomeUIConfiguration>) (() => dataContext1.ValueType___Expr10Get()), (Action<WelcomeUIConfiguration>) (value => dataContext1.ValueType___Expr10Set(value)));
    }

    [GeneratedCode("System.Activities", "4.0.0.0")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
    {
      if (!isReference && expressionText == "VisibilityEnum.Hidden" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 0;
        return true;
      }
      if (!isReference && expressionText == "VisibilityEnum.Hidden" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 1;
        return true;
      }
      if (!isReference && expressionText == "WindowAnimationTypeEnum.Full" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 2;
        return true;
      }
      if (!isReference && expressionText == "string.Empty" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 3;
        return true;
      }
      if (!isReference && expressionText == "VisibilityEnum.Visible" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 4;
        return true;
      }
      if (!isReference && expressionText == "NavigationEnum.WelcomeView" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 5;
        return true;
      }
      if (isReference && expressionText == "Configuration.WelcomeUiConfiguration" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.Validate(locations, true, 0))
      {
        expressionId = 6;
        return true;
      }
      if (!isReference && expressionText == "VisibilityEnum.Hidden" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 7;
        return true;
      }
      if (isReference && expressionText == "InputMessageOut" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.Validate(locations, true, 0))
      {
        expressionId = 8;
        return true;
      }
      if (!isReference && expressionText == "VisibilityEnum.Hidden" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))
      {
        expressionId = 9;
        return true;
      }
      if (isReference && expressionText == "Configuration.WelcomeUiConfiguration" && PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.Validate(locations, true, 0))
      {
        expressionId = 10;
        return true;
      }
      expressionId = -1;
      return false;
    }

    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("System.Activities", "4.0.0.0")]
    public IList<string> GetRequiredLocations(int expressionId)
    {
      return (IList<string>) null;
    }

    [GeneratedCode("System.Activities", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
    {
      if (expressionId == 0)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
      if (expressionId == 1)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
      if (expressionId == 2)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
      if (expressionId == 3)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
      if (expressionId == 4)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr4GetTree();
      if (expressionId == 5)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr5GetTree();
      if (expressionId == 6)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locationReferences).__Expr6GetTree();
      if (expressionId == 7)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr7GetTree();
      if (expressionId == 8)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locationReferences).__Expr8GetTree();
      if (expressionId == 9)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr9GetTree();
      if (expressionId == 10)
        return new PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1(locationReferences).__Expr10GetTree();
      return (Expression) null;
    }

    [GeneratedCode("System.Activities", "4.0.0.0")]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class PatchSenseUIWF_TypedDataContext0 : CompiledDataContext
    {
      private int locationsOffset;
      private static int expectedLocationsCount;

      public PatchSenseUIWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
        : base(locations, activityContext)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset)
        : base(locations)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext0(IList<LocationReference> locationReferences)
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
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0.expectedLocationsCount = 0;
        return true;
      }
    }

    [Browsable(false)]
    [GeneratedCode("System.Activities", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private class PatchSenseUIWF_TypedDataContext0_ForReadOnly : CompiledDataContext
    {
      private int locationsOffset;
      private static int expectedLocationsCount;

      public PatchSenseUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
        : base(locations, activityContext)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
        : base(locations)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences)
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
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
        return true;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("System.Activities", "4.0.0.0")]
    [Browsable(false)]
    private class PatchSenseUIWF_TypedDataContext1 : PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0
    {
      private int locationsOffset;
      private static int expectedLocationsCount;

      public PatchSenseUIWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
        : base(locations, activityContext, false)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset)
        : base(locations, false)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext1(IList<LocationReference> locationReferences)
        : base(locationReferences)
      {
      }

      protected InputMessage InputMessageOut
      {
        get
        {
          return (InputMessage) this.GetVariableValue(this.locationsOffset);
        }
        set
        {
          this.SetVariableValue(this.locationsOffset, (object) value);
        }
      }

      protected PatchUIConfiguration Configuration
      {
        get
        {
          return (PatchUIConfiguration) this.GetVariableValue(1 + this.locationsOffset);
        }
        set
        {
          this.SetVariableValue(1 + this.locationsOffset, (object) value);
        }
      }

      internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
      {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
      }

      public new virtual void SetLocationsOffset(int locationsOffsetValue)
      {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
      }

      internal Expression __Expr6GetTree()
      {
        Expression<Func<WelcomeUIConfiguration>> expression = (Expression<Func<WelcomeUIConfiguration>>) (() => this.Configuration.WelcomeUiConfiguration);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public WelcomeUIConfiguration __Expr6Get()
      {
        return this.Configuration.WelcomeUiConfiguration;
      }

      public WelcomeUIConfiguration ValueType___Expr6Get()
      {
        this.GetValueTypeValues();
        return this.__Expr6Get();
      }

      [DebuggerHidden]
      public void __Expr6Set(WelcomeUIConfiguration value)
      {
        this.Configuration.WelcomeUiConfiguration = value;
      }

      public void ValueType___Expr6Set(WelcomeUIConfiguration value)
      {
        this.GetValueTypeValues();
        this.__Expr6Set(value);
        this.SetValueTypeValues();
      }

      internal Expression __Expr8GetTree()
      {
        Expression<Func<InputMessage>> expression = (Expression<Func<InputMessage>>) (() => this.InputMessageOut);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public InputMessage __Expr8Get()
      {
        return this.InputMessageOut;
      }

      public InputMessage ValueType___Expr8Get()
      {
        this.GetValueTypeValues();
        return this.__Expr8Get();
      }

      [DebuggerHidden]
      public void __Expr8Set(InputMessage value)
      {
        this.InputMessageOut = value;
      }

      public void ValueType___Expr8Set(InputMessage value)
      {
        this.GetValueTypeValues();
        this.__Expr8Set(value);
        this.SetValueTypeValues();
      }

      internal Expression __Expr10GetTree()
      {
        Expression<Func<WelcomeUIConfiguration>> expression = (Expression<Func<WelcomeUIConfiguration>>) (() => this.Configuration.WelcomeUiConfiguration);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public WelcomeUIConfiguration __Expr10Get()
      {
        return this.Configuration.WelcomeUiConfiguration;
      }

      public WelcomeUIConfiguration ValueType___Expr10Get()
      {
        this.GetValueTypeValues();
        return this.__Expr10Get();
      }

      [DebuggerHidden]
      public void __Expr10Set(WelcomeUIConfiguration value)
      {
        this.Configuration.WelcomeUiConfiguration = value;
      }

      public void ValueType___Expr10Set(WelcomeUIConfiguration value)
      {
        this.GetValueTypeValues();
        this.__Expr10Set(value);
        this.SetValueTypeValues();
      }

      public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
      {
        if (validateLocationCount && locationReferences.Count < 2)
          return false;
        if (validateLocationCount)
          offset = locationReferences.Count - 2;
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1.expectedLocationsCount = 2;
        if (locationReferences[offset].Name != "InputMessageOut" || locationReferences[offset].Type != typeof (InputMessage))
          return false;
        if (locationReferences[offset + 1].Name != "Configuration" || locationReferences[offset + 1].Type != typeof (PatchUIConfiguration))
          return false;
        return PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("System.Activities", "4.0.0.0")]
    [Browsable(false)]
    private class PatchSenseUIWF_TypedDataContext1_ForReadOnly : PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly
    {
      private int locationsOffset;
      private static int expectedLocationsCount;

      public PatchSenseUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset)
        : base(locations, activityContext, false)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset)
        : base(locations, false)
      {
        if (!computelocationsOffset)
          return;
        this.SetLocationsOffset(locations.Count - PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount);
      }

      public PatchSenseUIWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences)
        : base(locationReferences)
      {
      }

      protected InputMessage InputMessageOut
      {
        get
        {
          return (InputMessage) this.GetVariableValue(this.locationsOffset);
        }
      }

      protected PatchUIConfiguration Configuration
      {
        get
        {
          return (PatchUIConfiguration) this.GetVariableValue(1 + this.locationsOffset);
        }
      }

      internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
      {
        return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
      }

      public new virtual void SetLocationsOffset(int locationsOffsetValue)
      {
        this.locationsOffset = locationsOffsetValue;
        base.SetLocationsOffset(this.locationsOffset);
      }

      internal Expression __Expr0GetTree()
      {
        Expression<Func<VisibilityEnum>> expression = (Expression<Func<VisibilityEnum>>) (() => VisibilityEnum.Hidden);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public VisibilityEnum __Expr0Get()
      {
        return VisibilityEnum.Hidden;
      }

      public VisibilityEnum ValueType___Expr0Get()
      {
        this.GetValueTypeValues();
        return this.__Expr0Get();
      }

      internal Expression __Expr1GetTree()
      {
        Expression<Func<VisibilityEnum>> expression = (Expression<Func<VisibilityEnum>>) (() => VisibilityEnum.Hidden);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public VisibilityEnum __Expr1Get()
      {
        return VisibilityEnum.Hidden;
      }

      public VisibilityEnum ValueType___Expr1Get()
      {
        this.GetValueTypeValues();
        return this.__Expr1Get();
      }

      internal Expression __Expr2GetTree()
      {
        Expression<Func<WindowAnimationTypeEnum>> expression = (Expression<Func<WindowAnimationTypeEnum>>) (() => WindowAnimationTypeEnum.Full);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public WindowAnimationTypeEnum __Expr2Get()
      {
        return WindowAnimationTypeEnum.Full;
      }

      public WindowAnimationTypeEnum ValueType___Expr2Get()
      {
        this.GetValueTypeValues();
        return this.__Expr2Get();
      }

      internal Expression __Expr3GetTree()
      {
        Expression<Func<string>> expression = (Expression<Func<string>>) (() => string.Empty);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public string __Expr3Get()
      {
        return string.Empty;
      }

      public string ValueType___Expr3Get()
      {
        this.GetValueTypeValues();
        return this.__Expr3Get();
      }

      internal Expression __Expr4GetTree()
      {
        Expression<Func<VisibilityEnum>> expression = (Expression<Func<VisibilityEnum>>) (() => VisibilityEnum.Visible);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public VisibilityEnum __Expr4Get()
      {
        return VisibilityEnum.Visible;
      }

      public VisibilityEnum ValueType___Expr4Get()
      {
        this.GetValueTypeValues();
        return this.__Expr4Get();
      }

      internal Expression __Expr5GetTree()
      {
        Expression<Func<NavigationEnum>> expression = (Expression<Func<NavigationEnum>>) (() => NavigationEnum.WelcomeView);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public NavigationEnum __Expr5Get()
      {
        return NavigationEnum.WelcomeView;
      }

      public NavigationEnum ValueType___Expr5Get()
      {
        this.GetValueTypeValues();
        return this.__Expr5Get();
      }

      internal Expression __Expr7GetTree()
      {
        Expression<Func<VisibilityEnum>> expression = (Expression<Func<VisibilityEnum>>) (() => VisibilityEnum.Hidden);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public VisibilityEnum __Expr7Get()
      {
        return VisibilityEnum.Hidden;
      }

      public VisibilityEnum ValueType___Expr7Get()
      {
        this.GetValueTypeValues();
        return this.__Expr7Get();
      }

      internal Expression __Expr9GetTree()
      {
        Expression<Func<VisibilityEnum>> expression = (Expression<Func<VisibilityEnum>>) (() => VisibilityEnum.Hidden);
        return this.RewriteExpressionTree((Expression) expression);
      }

      [DebuggerHidden]
      public VisibilityEnum __Expr9Get()
      {
        return VisibilityEnum.Hidden;
      }

      public VisibilityEnum ValueType___Expr9Get()
      {
        this.GetValueTypeValues();
        return this.__Expr9Get();
      }

      public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
      {
        if (validateLocationCount && locationReferences.Count < 2)
          return false;
        if (validateLocationCount)
          offset = locationReferences.Count - 2;
        PatchSenseUIWF.PatchSenseUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
        if (locationReferences[offset].Name != "InputMessageOut" || locationReferences[offset].Type != typeof (InputMessage))
          return false;
        if (locationReferences[offset + 1].Name != "Configuration" || locationReferences[offset + 1].Type != typeof (PatchUIConfiguration))
          return false;
        return PatchSenseUIWF.PatchSenseUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
      }
    }
  }
}
