/*
 * Defines a workflow activity with three input arguments (Configuration, Display, Hostname) and
 * one output argument (InputMessageOut), whose body comes from embedded XAML markup and whose C#
 * expressions run as typed methods selected by integer id. The constructor calls
 * InitializeComponent, which attaches the markup to the new instance. At run time the workflow
 * runtime first asks CanExecuteExpression to turn an expression's text and kind into an id. It
 * then calls one of the InvokeExpression overloads or GetExpressionTreeForExpression with that id.
 * Those methods hand the work to nested data-context classes that find the four arguments by
 * position in the location list: read-only classes serve value expressions, read-write classes
 * serve reference expressions.
 */
namespace Garvovex.Burn.WF.Common.Dialog
{
    /// <summary>
    /// Activity root that also implements ISupportInitialize, so a XAML reader's EndInit call
    /// reaches InitializeComponent, and ICompiledExpressionRoot, so the runtime resolves this
    /// activity's expressions through the methods below instead of through text. ComVisible(false)
    /// keeps the type out of COM interop.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class DatabaseListenerUIWF : global::System.Activities.Activity, global::System.ComponentModel.ISupportInitialize, global::System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        /// <summary>
        /// Set at the start of the first InitializeComponent call. Later calls, including the one
        /// made from ISupportInitialize.EndInit, return at once, so the markup is applied to an
        /// instance at most once. Because it is set before any loading work, a call that throws
        /// part-way still leaves it true.
        /// </summary>
        bool _contentLoaded;
        
        /// <summary>
        /// Backing store for the Configuration input. It holds the argument binding, not the
        /// configuration object. Expressions see the resolved value as the location named
        /// Configuration, the last of the four positions that Validate checks.
        /// </summary>
        private global::System.Activities.InArgument<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration> _Configuration;
        
        /// <summary>
        /// Backing store for the Display input. Expressions see it as the location named Display,
        /// the first of the four positions, at offset+0. Because it is a bool, the data contexts
        /// copy it into a field before they evaluate an expression.
        /// </summary>
        private global::System.Activities.InArgument<bool> _Display;
        
        /// <summary>
        /// Backing store for the output argument. Expression 11 takes it as a writable reference,
        /// and expression 14 reads its Action when it is evaluated as a value.
        /// </summary>
        private global::System.Activities.OutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;
        
        /// <summary>
        /// Backing store for the Hostname input. Only expression 1 reads it. Expression 2 works on
        /// Configuration.Hostname, a property of a different object.
        /// </summary>
        private global::System.Activities.InArgument<string> _Hostname;
        
        /// <summary>
        /// Compiled root handed to the cache, data-context and location helpers. Each
        /// InvokeExpression overload sets it lazily to this instance on its first call, so it is
        /// never null once an expression has been evaluated.
        /// </summary>
        private global::System.Activities.Activity rootActivity;
        
        /// <summary>
        /// Set of data-context activities for rootActivity. The first call of the context-based
        /// InvokeExpression computes it, and every later lookup in the compiled data-context cache
        /// reuses it. The location-list overload never reads it.
        /// </summary>
        private object dataContextActivities;
        
        /// <summary>
        /// Hands loading to ActivityXamlServices.InitializeComponent, which applies this type's
        /// markup to the instance. If isInitialized is already true it does nothing. Otherwise it
        /// sets the flag to true once the call returns, and InitializeComponent takes that as the
        /// signal to skip its own resource-reading steps.
        /// </summary>
        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return ;
            }
            global::System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(DatabaseListenerUIWF), this);
            isInitialized = true;
        }

        /// <summary>
        /// Passed to every data-context lookup to select this activity's implementation scope, the
        /// scope in which its own arguments are resolved. The same value must be used for the
        /// activity-set lookup and for the cache lookup so that both describe the same scope.
        /// </summary>
        private bool forImplementation = true;
        /// <summary>
        /// Loading happens inside the constructor, so a new instance already carries its markup
        /// before any caller sets the argument properties.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public DatabaseListenerUIWF()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Workflow input that carries the listener settings. Expressions 2, 3, 9, 13, 15, 17 and
        /// 18 reach it as writable references, either to the whole object or to one of its
        /// properties. Expressions 14, 16 and 19 only read it.
        /// </summary>
        public global::System.Activities.InArgument<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration> Configuration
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
        
        /// <summary>
        /// Workflow input read only by expression 0. Its value reaches the expressions through the
        /// Display field of the data contexts, which GetValueTypeValues refreshes.
        /// </summary>
        public global::System.Activities.InArgument<bool> Display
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
        
        /// <summary>
        /// Output argument of the activity. The markup can assign it through expression 11, and
        /// expression 14 tests its Action against the Next button value.
        /// </summary>
        public global::System.Activities.OutArgument<global::Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut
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
        
        /// <summary>
        /// Workflow input read as a plain string by expression 1 through the getter-only Hostname
        /// property of the read-only context.
        /// </summary>
        public global::System.Activities.InArgument<string> Hostname
        {
            get
            {
                return this._Hostname;
            }
            set
            {
                this._Hostname = value;
            }
        }
        /// <summary>
        /// Applies the embedded markup to this instance at most once. After setting the guard flag
        /// it delegates to BeforeInitializeComponent and returns as soon as that helper reports the
        /// work done. Otherwise it locates the .g.xaml resource with FindResource, opens it as a
        /// stream from this assembly, reads it through a XamlXmlReader that uses the shared schema
        /// context and may set protected members on the root, and writes the result into this
        /// instance with a XamlObjectWriter that has private access to this type. The finally block
        /// disposes whichever readers and writer were created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return ;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return ;
            }
            string resourceLocator = this.FindResource();
            global::System.IO.Stream s = typeof(global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF).Assembly.GetManifestResourceStream(resourceLocator);
            global::System.Xml.XmlReader xmlReader = null;
            global::System.Xaml.XamlReader reader = null;
            global::System.Xaml.XamlObjectWriter objectWriter = null;
            try
            {
                global::System.Xaml.XamlSchemaContext schema;
                schema = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = global::System.Xml.XmlReader.Create(s);
                global::System.Xaml.XamlXmlReaderSettings readerSettings;
                readerSettings = new global::System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new global::System.Xaml.XamlXmlReader(xmlReader, schema, readerSettings);
                global::System.Xaml.XamlObjectWriterSettings writerSettings;
                writerSettings = new global::System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = global::System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(DatabaseListenerUIWF));
                objectWriter = new global::System.Xaml.XamlObjectWriter(schema, writerSettings);
                global::System.Xaml.XamlServices.Transform(reader, objectWriter);
            }
            finally
            {
                if ((xmlReader != null))
                {
                    ((global::System.IDisposable)(xmlReader)).Dispose();
                }
                if ((reader != null))
                {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
                if ((objectWriter != null))
                {
                    ((global::System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        /// <summary>
        /// Chooses the embedded markup resource by name. It walks the manifest resource names in
        /// order and returns the first name that either contains ".DatabaseListenerUIWF.g.xaml",
        /// which covers a namespace-qualified name such as
        /// "Some.Namespace.DatabaseListenerUIWF.g.xaml", or equals the bare file name. When no name
        /// passes, it throws instead of returning null, so the stream lookup in InitializeComponent
        /// never receives a missing name.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            // Resource names come from the assembly that declares this type, the same assembly
            // InitializeComponent later opens the stream from, so the returned name is valid
            // there.
            string[] resourceNames = typeof(DatabaseListenerUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                // The leading dot in the search text requires a separator before the file name. A
                // name such as "OtherDatabaseListenerUIWF.g.xaml" therefore fails this test, while
                // any prefix that ends in a dot passes.
                if (resourceNames[i].Contains(".DatabaseListenerUIWF.g.xaml"))
                {
                    return resourceNames[i];
                }
                // Exact match for a resource embedded without any namespace prefix, which the
                // dotted substring test above cannot catch.
                if (resourceNames[i].Equals("DatabaseListenerUIWF.g.xaml"))
                {
                    return resourceNames[i];
                }
            }
            // Reached when no name matches, including when the assembly has no manifest resources
            // and the loop body never runs.
            throw new global::System.InvalidOperationException("Resource not found.");
        }
        /// <summary>
        /// Nothing has to be prepared before a XAML reader assigns properties; all the work waits
        /// for EndInit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void global::System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }
        /// <summary>
        /// Runs after a XAML reader has finished setting this object's properties. Because of the
        /// guard in InitializeComponent, this call changes nothing when the constructor has already
        /// loaded the markup.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void global::System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reports C# as the language of the expression texts, which matches the C# source strings
        /// that CanExecuteExpression compares against.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return @"C#";
        }
        /// <summary>
        /// Evaluates expression expressionId inside a running activity context. Value ids 0, 1,
        /// 4–8, 10, 12, 14, 16 and 19 use the read-only context kept in cache slot 0 and return the
        /// computed value. Reference ids 2, 3, 9, 11, 13, 15, 17 and 18 use the read-write context
        /// kept in slot 1 and return a location built from a getter and a setter, so an assignment
        /// can write through it. An id outside 0–19 gets null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext)
        {
            // The cache and location helpers need the compiled root, and for this activity that
            // root is always the instance itself.
            if (rootActivity == null)
            {
                rootActivity = this;
            }
            // Computed once per instance and then reused, because it depends only on rootActivity
            // and forImplementation, and neither changes after the first call.
            if (dataContextActivities == null)
            {
                dataContextActivities = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            // Id 0 evaluates to the Display argument. The cache array has one slot per context
            // kind. Slot 0 holds the read-only context and is built the first time any value id
            // needs it.
            if (expressionId == 0)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                // The count 2 must cover both slot indexes used in this method: 0 for read-only
                // and 1 for read-write. Every id in a given activity context gets the same cache
                // array, so a context built for one id also serves the others.
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    // With computelocationsOffset true, the constructor subtracts the expected
                    // count stored by Validate from the location count. Validate must therefore
                    // have run for this class, which CanExecuteExpression ensures, before the
                    // first build. With 6 locations the offset is 6 − 4 = 2.
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // The ValueType wrapper calls GetValueTypeValues before it returns, so the Display
                // copy is refreshed from the location list on every evaluation, not just once when
                // the cached context is built.
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr0Get();
            }
            // Id 1 evaluates to the Hostname argument, a string read through location offset+1. It
            // shares the cached read-only context in slot 0 with every other value id.
            if (expressionId == 1)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr1Get();
            }
            // Id 2 is a writable reference to Configuration.Hostname. It uses slot 1, kept apart
            // from slot 0, because only the read-write class has setters and writes Display back
            // after each assignment.
            if (expressionId == 2)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    // Built once per cache array, like slot 0, with its offset taken from the
                    // location count minus the read-write class's own expected count of 4.
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                // GetLocation pairs the compiled getter and setter with the expression id and
                // root. Assigning through the returned location sets the Hostname property of the
                // current configuration object and leaves the Configuration argument itself in
                // place.
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr2Get), new System.Action<string>(typedDataContext.ValueType___Expr2Set), expressionId, rootActivity, activityContext);
            }
            // Id 3 exposes Configuration.ConfigureDatabase as a writable bool. A write changes the
            // configuration object in place, and a later evaluation of id 14 reads the new value
            // through the same Configuration location.
            if (expressionId == 3)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr3Get), new System.Action<bool>(typedDataContext.ValueType___Expr3Set), expressionId, rootActivity, activityContext);
            }
            // Ids 4 and 5 both evaluate to VisibilityEnum.Hidden and read no argument. They still
            // go through the context, and Display is refreshed on the way.
            if (expressionId == 4)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr4Get();
            }
            // Same constant as id 4. Each id keeps its own lambda methods even when the results
            // coincide.
            if (expressionId == 5)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr5Get();
            }
            // Id 6 evaluates to the constant WindowAnimationTypeEnum.None.
            if (expressionId == 6)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr6Get();
            }
            // Id 7 evaluates to VisibilityEnum.Visible. Ids 10 and 12 produce the same value
            // through their own methods.
            if (expressionId == 7)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr7Get();
            }
            // Id 8 evaluates to the constant NavigationEnum.DatabaseListenerView.
            if (expressionId == 8)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr8Get();
            }
            // Id 9 is a writable reference to the whole Configuration argument. Assigning through
            // it replaces the object stored at location offset+3 rather than changing one of its
            // properties.
            if (expressionId == 9)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(new System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr9Get), new System.Action<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr9Set), expressionId, rootActivity, activityContext);
            }
            // Id 10 comes from the fully qualified enum spelling in CanExecuteExpression and
            // evaluates to the same Visible value as id 7.
            if (expressionId == 10)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr10Get();
            }
            // Id 11 is a writable reference to InputMessageOut. Writes go to location offset+2,
            // the slot that Validate requires to be named InputMessageOut with type InputMessage.
            if (expressionId == 11)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<global::Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr11Get), new System.Action<global::Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr11Set), expressionId, rootActivity, activityContext);
            }
            // Id 12 evaluates to VisibilityEnum.Visible, like ids 7 and 10.
            if (expressionId == 12)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr12Get();
            }
            // Id 13 uses the same getter and setter bodies as id 9 but passes its own id to
            // GetLocation.
            if (expressionId == 13)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(new System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr13Get), new System.Action<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr13Set), expressionId, rootActivity, activityContext);
            }
            // Id 14 is true only when the message's Action equals ButtonEnum.Next and the
            // configuration's ConfigureDatabase is true. For example, Action Next with
            // ConfigureDatabase false gives false.
            if (expressionId == 14)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr14Get();
            }
            // Id 15 exposes Configuration.IpRangeValidationMessage for assignment. It is one of
            // the three messages that id 19 tests.
            if (expressionId == 15)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr15Get), new System.Action<string>(typedDataContext.ValueType___Expr15Set), expressionId, rootActivity, activityContext);
            }
            // Id 16 returns the Configuration object as a read-only value. It shares the text of
            // ids 9 and 13 but is matched only when isReference is false.
            if (expressionId == 16)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr16Get();
            }
            // Id 17 exposes Configuration.ListenAddressesValidationMessage as a writable string
            // location.
            if (expressionId == 17)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr17Get), new System.Action<string>(typedDataContext.ValueType___Expr17Set), expressionId, rootActivity, activityContext);
            }
            // Id 18 exposes Configuration.MaxConnectionsValidationMessage as a writable string
            // location.
            if (expressionId == 18)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] tdc;
                tdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((tdc[1] == null))
                {
                    tdc[1] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1)(tdc[1]));
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr18Get), new System.Action<string>(typedDataContext.ValueType___Expr18Set), expressionId, rootActivity, activityContext);
            }
            // Id 19 is true when at least one of the three validation messages is non-empty.
            if (expressionId == 19)
            {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cdc;
                cdc = global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cdc[0] == null))
                {
                    cdc[0] = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly)(cdc[0])).ValueType___Expr19Get();
            }
            // An unknown id yields null rather than an exception, so callers must get their ids
            // from CanExecuteExpression.
            return null;
        }
        /// <summary>
        /// Evaluates an expression against a list of concrete Location objects instead of an
        /// activity context. No cache is used: each call builds a fresh context over the given
        /// list, with its offset taken from the list length, so nothing carries over between calls.
        /// The id-to-class split matches the context-based overload.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.Location> locations)
        {
            // Only the root is needed here. This overload never computes or reads
            // dataContextActivities.
            if (rootActivity == null)
            {
                rootActivity = this;
            }
            // Id 0: a new read-only context is built for every call. For a list of exactly 4
            // locations the offset is 4 − 4 = 0, so Display is read from index 0.
            if (expressionId == 0)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr0Get();
            }
            if (expressionId == 1)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr1Get();
            }
            // Id 2: reference results here are built from the getter and setter alone, without the
            // id, root and context that the other overload passes to GetLocation.
            if (expressionId == 2)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr2Get), new System.Action<string>(typedDataContext.ValueType___Expr2Set));
            }
            // Id 3 returns a writable bool location over ConfigureDatabase in the supplied list's
            // Configuration object.
            if (expressionId == 3)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<bool>(new System.Func<bool>(typedDataContext.ValueType___Expr3Get), new System.Action<bool>(typedDataContext.ValueType___Expr3Set));
            }
            // Ids 4 through 8 return enum constants. The fresh context still reads Display from
            // the list, so the list must hold a bool at the offset position.
            if (expressionId == 4)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr4Get();
            }
            if (expressionId == 5)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr5Get();
            }
            if (expressionId == 6)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr6Get();
            }
            if (expressionId == 7)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr7Get();
            }
            if (expressionId == 8)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr8Get();
            }
            // Id 9: writes through the returned location replace the value held in the
            // Configuration entry of the supplied list.
            if (expressionId == 9)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(new System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr9Get), new System.Action<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr9Set));
            }
            // Id 10 returns VisibilityEnum.Visible.
            if (expressionId == 10)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr10Get();
            }
            // Id 11: writes through the returned location replace the InputMessage held at
            // offset+2 of the supplied list.
            if (expressionId == 11)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<global::Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr11Get), new System.Action<global::Garvovex.Burn.Common.Messaging.InputMessage>(typedDataContext.ValueType___Expr11Set));
            }
            if (expressionId == 12)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr12Get();
            }
            // Id 13: a second writable reference to the Configuration entry, with the same getter
            // and setter bodies as id 9.
            if (expressionId == 13)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(new System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr13Get), new System.Action<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>(typedDataContext.ValueType___Expr13Set));
            }
            // Id 14 reads InputMessageOut from offset+2 and Configuration from offset+3 of the
            // supplied list. InputMessageOut must be non-null, because its Action is read
            // directly.
            if (expressionId == 14)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr14Get();
            }
            // Ids 15, 17 and 18 return writable string locations over the three validation-message
            // properties of the listed Configuration.
            if (expressionId == 15)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr15Get), new System.Action<string>(typedDataContext.ValueType___Expr15Set));
            }
            // Id 16 returns the Configuration entry itself as a value.
            if (expressionId == 16)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr16Get();
            }
            if (expressionId == 17)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr17Get), new System.Action<string>(typedDataContext.ValueType___Expr17Set));
            }
            if (expressionId == 18)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locations, true);
                return typedDataContext.GetLocation<string>(new System.Func<string>(typedDataContext.ValueType___Expr18Get), new System.Action<string>(typedDataContext.ValueType___Expr18Set));
            }
            // Id 19 checks the three validation messages of the Configuration in the supplied
            // list.
            if (expressionId == 19)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr19Get();
            }
            // As in the other overload, an id outside 0–19 yields null.
            return null;
        }
        /// <summary>
        /// Maps an expression's text and kind to the id that the InvokeExpression overloads and
        /// GetExpressionTreeForExpression accept. Each check needs the matching isReference flag,
        /// the exact source text, and a successful Validate of the location references by the
        /// context class that will evaluate that id. The checks run in order and the first match
        /// wins. On no match, expressionId is -1 and the result is false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, out int expressionId)
        {
            // Because && short-circuits, Validate runs only when both kind and text already match.
            // Its side effect of storing the expected count of 4 therefore happens just for the
            // class chosen here.
            if (((isReference == false) 
                        && (
                        (expressionText == "Display") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                // Id 0: Display read as a value. Validate requires at least four references whose
                // last four are Display, Hostname, InputMessageOut and Configuration, in that
                // order, with matching types.
                expressionId = 0;
                return true;
            }
            // Hostname as a value, checked with the read-only class like every value expression.
            if (((isReference == false) 
                        && (
                        (expressionText == "Hostname") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            // Reference texts are validated with the read-write class. Its Validate stores that
            // class's own expected count, which its constructors need later.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration.Hostname") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            // ConfigureDatabase as a writable reference, matched only when isReference is true.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration.ConfigureDatabase") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            // Texts are compared with ==, so spacing and namespace spelling must match exactly.
            // This short spelling and the fully qualified one handled for id 10 produce different
            // ids.
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            // Animation constant, read as a value.
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            // Visible constant in the short spelling, read as a value.
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            // Navigation constant, read as a value.
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.NavigationEnum.DatabaseListenerView") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            // The whole Configuration argument as a writable reference.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            // Fully qualified spelling of the Visible constant. Only text written with the full
            // namespace reaches id 10.
            if (((isReference == false) 
                        && (
                        (expressionText == "Garvovex.Burn.Common.Enums.VisibilityEnum.Visible") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            // The output argument as a writable reference, so the markup can assign the message it
            // produces.
            if (((isReference == true) 
                        && (
                        (expressionText == "InputMessageOut") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && (
                        (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 12;
                return true;
            }
            // Same kind and text as the check for id 9. The earlier check is tested first.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 13;
                return true;
            }
            // The text must be the exact C# source, including the spaces around == and &&. The
            // same condition written with different spacing does not match.
            if (((isReference == false) 
                        && (
                        (expressionText == "InputMessageOut.Action == Burn.Common.Enums.ButtonEnum.Next && Configuration.ConfigureDatabase") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 14;
                return true;
            }
            // IpRangeValidationMessage as a writable reference.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration.IpRangeValidationMessage") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 15;
                return true;
            }
            // Configuration read as a value rather than a reference, which selects the read-only
            // class.
            if (((isReference == false) 
                        && (
                        (expressionText == "Configuration") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 16;
                return true;
            }
            // ListenAddressesValidationMessage as a writable reference.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration.ListenAddressesValidationMessage") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 17;
                return true;
            }
            // MaxConnectionsValidationMessage as a writable reference.
            if (((isReference == true) 
                        && (
                        (expressionText == "Configuration.MaxConnectionsValidationMessage") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 18;
                return true;
            }
            // Combined test over the three validation messages. The text is matched whole, with
            // each IsNullOrEmpty call written exactly as shown.
            if (((isReference == false) 
                        && (
                        (expressionText == "!string.IsNullOrEmpty(Configuration.ListenAddressesValidationMessage) || !string.IsNullOrEmpty(Configuration.IpRangeValidationMessage) || !string.IsNullOrEmpty(Configuration.MaxConnectionsValidationMessage)") 
                        && global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 19;
                return true;
            }
            // -1 is the no-match value. Callers must test the boolean result before they use the
            // id.
            expressionId = -1;
            return false;
        }
        /// <summary>
        /// Returns null for every id, so no expression supplies a list of required location names
        /// here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        /// <summary>
        /// Builds a LINQ expression tree for an id from a context that holds location references
        /// only: no activity context, no values, and no offset computed. Each tree has the same
        /// lambda body as the compiled getter for that id and passes through the base class's
        /// RewriteExpressionTree before it is returned. An id outside 0–19 yields null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences)
        {
            // Value ids take their trees from the read-only class and reference ids from the
            // read-write class, the same split the InvokeExpression overloads use.
            if (expressionId == 0)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr0GetTree();
            }
            if (expressionId == 1)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr1GetTree();
            }
            // Tree for Configuration.Hostname, a member chain that can be assigned as well as
            // read.
            if (expressionId == 2)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr2GetTree();
            }
            if (expressionId == 3)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr3GetTree();
            }
            if (expressionId == 4)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr4GetTree();
            }
            if (expressionId == 5)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr5GetTree();
            }
            if (expressionId == 6)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr6GetTree();
            }
            if (expressionId == 7)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr7GetTree();
            }
            if (expressionId == 8)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr8GetTree();
            }
            // Tree for the bare Configuration argument, shared in shape with ids 13 and 16.
            if (expressionId == 9)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr9GetTree();
            }
            if (expressionId == 10)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr10GetTree();
            }
            if (expressionId == 11)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr11GetTree();
            }
            if (expressionId == 12)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr12GetTree();
            }
            if (expressionId == 13)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr13GetTree();
            }
            // Tree for the Next-button test. The C# && becomes an AndAlso node, which keeps
            // short-circuit evaluation in the tree.
            if (expressionId == 14)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr14GetTree();
            }
            if (expressionId == 15)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr15GetTree();
            }
            if (expressionId == 16)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr16GetTree();
            }
            if (expressionId == 17)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr17GetTree();
            }
            if (expressionId == 18)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1 typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1(locationReferences);
                return typedDataContext.__Expr18GetTree();
            }
            // Tree for the validation-message test: a chain of OrElse nodes over three negated
            // IsNullOrEmpty calls.
            if (expressionId == 19)
            {
                global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly typedDataContext;
                typedDataContext = new global::Garvovex.Burn.WF.Common.Dialog.DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr19GetTree();
            }
            // Unknown ids produce no tree.
            return null;
        }

        /// <summary>
        /// Base context for the read-write path. It declares no variables of its own and only keeps
        /// a location offset, the constructors that pass locations to CompiledDataContext, and
        /// static helpers that forward to CompiledDataContext. Its Validate asks nothing of the
        /// references, and the derived class calls it with counting off after checking its own four
        /// positions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class DatabaseListenerUIWF_TypedDataContext0 : global::System.Activities.XamlIntegration.CompiledDataContext
        {
            /// <summary>
            /// Receives the offset from SetLocationsOffset. The derived class passes down the same
            /// value it uses for its own properties.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Static, so one value is shared by all instances of this class. Validate writes it,
            /// and constructors that compute an offset read it.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// Constructor for evaluation inside an activity context. With computelocationsOffset
            /// true, the offset is the location count minus the expected count. The derived class
            /// passes false, because it computes the offset with its own count of 4.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Same offset rule for a list of concrete Location objects, used by the location-list
            /// InvokeExpression overload.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Constructor used when building expression trees. No offset is computed, so the field
            /// keeps its default of 0.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            /// <summary>
            /// Wrapper through which InvokeExpression obtains the data-context activity set for the
            /// compiled root.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// Returns the cache array of compiledDataContextCount slots that the context-based
            /// InvokeExpression fills lazily for the given activity context.
            /// </summary>
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// The derived class hides this method with its own new virtual method. The derived
            /// constructor's call therefore reaches the derived method first, which then forwards
            /// the same value here.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// Records an expected count of 0 and returns true unless the count test fails. It
            /// checks no names or types, so it adds no requirement to the derived class's checks.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Read-only counterpart of the base context, with the same members. It is the base of the
        /// read-only class used for value expressions, and InvokeExpression calls its
        /// GetDataContextActivitiesHelper to compute dataContextActivities.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class DatabaseListenerUIWF_TypedDataContext0_ForReadOnly : global::System.Activities.XamlIntegration.CompiledDataContext
        {
            /// <summary>
            /// Holds the offset forwarded from the read-only derived class.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Static expected count for this class, set to 0 by its Validate and separate from the
            /// read-write base's field.
            /// </summary>
            private static int expectedLocationsCount;

            /// <summary>
            /// Offset rule for the read-only path inside an activity context. The derived class
            /// passes false and supplies the offset itself.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Offset rule for a list of concrete Location objects.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// References-only constructor for tree building. The offset stays 0.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Target of the read-only derived class's forwarding call.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// Like the read-write base, it records 0 and returns true, adding no location
            /// requirement.
            /// </summary>
            public static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        /// <summary>
        /// Read-write context for reference expressions. Its properties find arguments by position:
        /// Display at offset+0, Hostname at +1, InputMessageOut at +2 and Configuration at +3.
        /// Display is a bool, so GetValueTypeValues copies it into a field before each get and
        /// SetValueTypeValues writes it back after each set. The reference-typed arguments are read
        /// and written through the location list directly.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class DatabaseListenerUIWF_TypedDataContext1 : DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext0
        {
            /// <summary>
            /// Hides the base field of the same name. Both hold the same value after
            /// SetLocationsOffset.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Set to 4 by this class's Validate. The constructors subtract it from the location
            /// count to find where the four arguments start.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Working copy of the Display location. It is current only after GetValueTypeValues
            /// and is stored back only by SetValueTypeValues.
            /// </summary>
            protected bool Display;

            /// <summary>
            /// Passes false to the base so the base does not subtract its own count of 0. For
            /// example, with 5 locations the offset here is 5 − 4 = 1, and the base receives the
            /// same 1 through SetLocationsOffset.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Same layout over a list of concrete Location objects. The offset again comes from
            /// this class's expected count, not the base's.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Tree-building constructor. The offset stays 0, so the properties would address
            /// indexes 0 to 3.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            /// <summary>
            /// Reads or writes location offset+1. The string cast relies on Validate having checked
            /// that this slot is named Hostname with type string.
            /// </summary>
            protected string Hostname
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Reads or writes location offset+2, the InputMessageOut slot. A null message is
            /// stored and returned as null.
            /// </summary>
            protected global::Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Reads or writes location offset+3. Setting this property replaces the stored object,
            /// whereas setting one of the object's properties changes the shared object in place.
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration Configuration
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration)(this.GetVariableValue((3 + locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((3 + locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Hides the base wrapper. Both call the same CompiledDataContext method, so either
            /// returns the same cache array for the same arguments.
            /// </summary>
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Stores the offset and forwards it so the base and this class agree on where the
            /// arguments start.
            /// </summary>
            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            /// <summary>
            /// Tree for Configuration.Hostname. DebuggerHidden keeps the debugger from stepping
            /// into these lambda builders.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr2GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<string>> exp;
                exp = (() => this.Configuration.Hostname);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Direct read of the same property. Configuration must be non-null.
            /// </summary>
            private string __Expr2Get()
            {
                return this.Configuration.Hostname;
            }

            /// <summary>
            /// Refreshes Display before reading, a step every value getter keeps even when the
            /// expression does not use Display.
            /// </summary>
            public string ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            /// <summary>
            /// Assigns the property on the current configuration object. The Configuration location
            /// itself keeps the same object.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr2Set(string value)
            {
                this.Configuration.Hostname = value;
            }
            /// <summary>
            /// Loads Display, assigns, then stores Display back. The value-type copy and its
            /// location stay in step even though this assignment touches only the configuration
            /// object.
            /// </summary>
            public void ValueType___Expr2Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for Configuration.ConfigureDatabase, a bool member that can be both read and
            /// assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr3GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<bool>> exp;
                exp = (() => this.Configuration.ConfigureDatabase);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Direct read of the flag. Configuration must be non-null.
            /// </summary>
            private bool __Expr3Get()
            {
                return this.Configuration.ConfigureDatabase;
            }

            public bool ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            /// <summary>
            /// Changes the flag on the shared configuration object, which later evaluations of id
            /// 14 read.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr3Set(bool value)
            {
                this.Configuration.ConfigureDatabase = value;
            }
            public void ValueType___Expr3Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for the whole Configuration argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr9GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exp;
                exp = (() => this.Configuration);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Returns the object stored at offset+3, which can be null.
            /// </summary>
            private global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr9Get()
            {
                return this.Configuration;
            }

            public global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            /// <summary>
            /// Goes through the Configuration property setter and so writes location offset+3.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr9Set(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration value)
            {
                this.Configuration = value;
            }
            public void ValueType___Expr9Set(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for the InputMessageOut argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr11GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Messaging.InputMessage>> exp;
                exp = (() => this.InputMessageOut);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Messaging.InputMessage __Expr11Get()
            {
                return this.InputMessageOut;
            }

            public global::Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            /// <summary>
            /// Replaces the value in location offset+2, the output argument's slot.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr11Set(global::Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.InputMessageOut = value;
            }
            public void ValueType___Expr11Set(global::Garvovex.Burn.Common.Messaging.InputMessage value)
            {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Same body as expression 9. Each id keeps its own set of methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr13GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exp;
                exp = (() => this.Configuration);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr13Get()
            {
                return this.Configuration;
            }

            public global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            /// <summary>
            /// Same write path as expression 9's setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr13Set(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration value)
            {
                this.Configuration = value;
            }
            public void ValueType___Expr13Set(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for IpRangeValidationMessage, one of the three messages that id 19 inspects.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr15GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<string>> exp;
                exp = (() => this.Configuration.IpRangeValidationMessage);
                return this.RewriteExpressionTree(exp);
            }

            private string __Expr15Get()
            {
                return this.Configuration.IpRangeValidationMessage;
            }

            public string ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            /// <summary>
            /// Setting this to a non-empty string makes the id 19 test true, and setting it to null
            /// or "" removes its contribution.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr15Set(string value)
            {
                this.Configuration.IpRangeValidationMessage = value;
            }
            public void ValueType___Expr15Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for ListenAddressesValidationMessage.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr17GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<string>> exp;
                exp = (() => this.Configuration.ListenAddressesValidationMessage);
                return this.RewriteExpressionTree(exp);
            }

            private string __Expr17Get()
            {
                return this.Configuration.ListenAddressesValidationMessage;
            }

            public string ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            /// <summary>
            /// Same rule as the other message setters: only a non-empty value counts in the id 19
            /// test.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr17Set(string value)
            {
                this.Configuration.ListenAddressesValidationMessage = value;
            }
            public void ValueType___Expr17Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr17Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Tree for MaxConnectionsValidationMessage.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr18GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<string>> exp;
                exp = (() => this.Configuration.MaxConnectionsValidationMessage);
                return this.RewriteExpressionTree(exp);
            }

            private string __Expr18Get()
            {
                return this.Configuration.MaxConnectionsValidationMessage;
            }

            public string ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            /// <summary>
            /// Changes the third message that id 19 checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            private void __Expr18Set(string value)
            {
                this.Configuration.MaxConnectionsValidationMessage = value;
            }
            public void ValueType___Expr18Set(string value)
            {
                this.GetValueTypeValues();
                this.__Expr18Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Copies Display from location offset+0 into the field and then lets the base copy its
            /// own values. For example, with offset 2 it reads index 2. The bool cast relies on
            /// Validate having checked that slot's type.
            /// </summary>
            protected override void GetValueTypeValues()
            {
                this.Display = ((bool)(this.GetVariableValue(locationsOffset)));
                base.GetValueTypeValues();
            }
            
            /// <summary>
            /// Writes the field back to offset+0 so that any change to Display during an assignment
            /// is stored. The read-only class has no such method, so value expressions never write.
            /// </summary>
            protected override void SetValueTypeValues()
            {
                this.SetVariableValue(locationsOffset, this.Display);
                base.SetValueTypeValues();
            }
            
            /// <summary>
            /// With counting on, needs at least 4 references, and the last four must be Display,
            /// Hostname, InputMessageOut and Configuration with the listed types. For example, 6
            /// references give offset 2, so index 2 must be Display and index 5 Configuration. It
            /// then calls the base check with counting off.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    // Anchors the four checks to the end of the list. Entries before the last four
                    // are not examined.
                    offset = (locationReferences.Count - 4);
                }
                // Stored before the name checks, so it is set even when one of them fails.
                expectedLocationsCount = 4;
                // Each slot must match both name and type. A string argument with a different name
                // fails as surely as a right name with a wrong type.
                if (((locationReferences[(offset + 1)].Name != "Hostname") 
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration))))
                {
                    return false;
                }
                // Display is checked last but occupies the first of the four positions, matching
                // the offset+0 read in GetValueTypeValues.
                if (((locationReferences[(offset + 0)].Name != "Display") 
                            || (locationReferences[(offset + 0)].Type != typeof(bool))))
                {
                    return false;
                }
                // The base check adds no requirement and records its own expected count of 0.
                return DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only context for value expressions. It has the same location layout as the
        /// read-write class, but its properties have getters only and it has no SetValueTypeValues,
        /// so evaluating a value expression never writes anything back. It holds the constant enum
        /// results, the Display and Hostname reads, the Next-button test, the Configuration read
        /// and the validation-message test.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class DatabaseListenerUIWF_TypedDataContext1_ForReadOnly : DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext0_ForReadOnly
        {
            /// <summary>
            /// Holds this class's offset and is forwarded to the read-only base by
            /// SetLocationsOffset.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Set to 4 by this class's Validate and subtracted from the location count by its
            /// constructors.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Copy of the Display location, refreshed by GetValueTypeValues before every
            /// evaluation.
            /// </summary>
            protected bool Display;

            /// <summary>
            /// Passes false to the base and computes the offset with its own expected count of 4.
            /// For example, 4 locations give offset 0.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Same rule for a list of concrete Location objects, built fresh by each call of the
            /// location-list overload.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            /// <summary>
            /// Tree-building constructor with the offset left at 0.
            /// </summary>
            public DatabaseListenerUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            /// <summary>
            /// Getter-only read of location offset+1.
            /// </summary>
            protected string Hostname
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + locationsOffset))));
                }
            }
            
            /// <summary>
            /// Getter-only read of location offset+2. It can return null.
            /// </summary>
            protected global::Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 + locationsOffset))));
                }
            }
            
            /// <summary>
            /// Getter-only read of location offset+3. The object returned is the shared instance,
            /// not a copy.
            /// </summary>
            protected global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration Configuration
            {
                get
                {
                    return ((global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration)(this.GetVariableValue((3 + locationsOffset))));
                }
            }
            
            /// <summary>
            /// Cache wrapper that hides the base's. It returns the same cache array.
            /// </summary>
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Keeps this class and its read-only base on the same offset.
            /// </summary>
            public new virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            /// <summary>
            /// Tree for the bare Display name, which refers to the field of this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr0GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<bool>> exp;
                exp = (() => Display);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Returns the field, which is current only after GetValueTypeValues, hence the wrapper
            /// below.
            /// </summary>
            private bool __Expr0Get()
            {
                return Display;
            }

            /// <summary>
            /// Refreshes the copy and returns it, so each evaluation sees the location's current
            /// value.
            /// </summary>
            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            /// <summary>
            /// Tree for the Hostname argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr1GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<string>> exp;
                exp = (() => Hostname);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Reads location offset+1 directly through the property.
            /// </summary>
            private string __Expr1Get()
            {
                return Hostname;
            }

            public string ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            /// <summary>
            /// Tree for a constant. It reads no location, although evaluation still refreshes
            /// Display.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr4GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr4Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            /// <summary>
            /// Same constant as expression 4, in its own method.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr5GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr5Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            /// <summary>
            /// Tree for the animation constant.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr6GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr6Get()
            {
                return global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
            }

            public global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            /// <summary>
            /// Tree for the Visible constant.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr7GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            /// <summary>
            /// Tree for the navigation constant.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr8GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.NavigationEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.NavigationEnum.DatabaseListenerView);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.NavigationEnum __Expr8Get()
            {
                return global::Garvovex.Burn.Common.Enums.NavigationEnum.DatabaseListenerView;
            }

            public global::Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            /// <summary>
            /// Same Visible constant, reached through the fully qualified spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr10GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr10Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            /// <summary>
            /// Same Visible constant again, with its own id.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr12GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> exp;
                exp = (() => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible);
                return this.RewriteExpressionTree(exp);
            }

            private global::Garvovex.Burn.Common.Enums.VisibilityEnum __Expr12Get()
            {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }

            public global::Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            /// <summary>
            /// Tree for the Next-button test over InputMessageOut and Configuration.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr14GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<bool>> exp;
                exp = (() => (this.InputMessageOut.Action == global::Garvovex.Burn.Common.Enums.ButtonEnum.Next) && this.Configuration.ConfigureDatabase);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// &amp;&amp; short-circuits, so ConfigureDatabase is read only when Action equals
            /// Next. For example, Action Next with ConfigureDatabase true gives true, and any other
            /// Action gives false without touching Configuration. InputMessageOut must be non-null.
            /// </summary>
            private bool __Expr14Get()
            {
                return (this.InputMessageOut.Action == global::Garvovex.Burn.Common.Enums.ButtonEnum.Next) && this.Configuration.ConfigureDatabase;
            }

            public bool ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            /// <summary>
            /// Tree for the Configuration argument read as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr16GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration>> exp;
                exp = (() => this.Configuration);
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// Returns the shared configuration object, possibly null.
            /// </summary>
            private global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration __Expr16Get()
            {
                return this.Configuration;
            }

            public global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            /// <summary>
            /// Tree for the validation-message test.
            /// </summary>
            [global::System.Diagnostics.DebuggerHidden()]
            internal global::System.Linq.Expressions.Expression __Expr19GetTree()
            {
                global::System.Linq.Expressions.Expression<System.Func<bool>> exp;
                exp = (() => (!string.IsNullOrEmpty(this.Configuration.ListenAddressesValidationMessage) || !string.IsNullOrEmpty(this.Configuration.IpRangeValidationMessage)) || !string.IsNullOrEmpty(this.Configuration.MaxConnectionsValidationMessage));
                return this.RewriteExpressionTree(exp);
            }

            /// <summary>
            /// IsNullOrEmpty treats null and "" alike, so a message counts only when it has at
            /// least one character. For example, ListenAddresses "", IpRange null and
            /// MaxConnections "x" give true after all three tests; when the first message is
            /// non-empty the other two are skipped. Configuration must be non-null.
            /// </summary>
            private bool __Expr19Get()
            {
                return (!string.IsNullOrEmpty(this.Configuration.ListenAddressesValidationMessage) || !string.IsNullOrEmpty(this.Configuration.IpRangeValidationMessage)) || !string.IsNullOrEmpty(this.Configuration.MaxConnectionsValidationMessage);
            }

            public bool ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            /// <summary>
            /// Refreshes Display from offset+0 and then calls the base. There is no matching
            /// write-back in this class.
            /// </summary>
            protected override void GetValueTypeValues()
            {
                this.Display = ((bool)(this.GetVariableValue(locationsOffset)));
                base.GetValueTypeValues();
            }
            
            /// <summary>
            /// Same four-position check as the read-write class, storing 4 as this class's own
            /// expected count. CanExecuteExpression calls it for every value expression before the
            /// constructors of this class use that count.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 4)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    // Anchors the check to the last four references, the same positions the
                    // properties read.
                    offset = (locationReferences.Count - 4);
                }
                // Set before the name checks, so it holds 4 even if one of them fails.
                expectedLocationsCount = 4;
                if (((locationReferences[(offset + 1)].Name != "Hostname") 
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 2)].Type != typeof(global::Garvovex.Burn.Common.Messaging.InputMessage))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(global::Garvovex.Burn.Common.Config.DatabaseListenerUIConfiguration))))
                {
                    return false;
                }
                // Display is checked last but sits at offset+0.
                if (((locationReferences[(offset + 0)].Name != "Display") 
                            || (locationReferences[(offset + 0)].Type != typeof(bool))))
                {
                    return false;
                }
                // Read-only base check with counting off. It adds no requirement.
                return DatabaseListenerUIWF.DatabaseListenerUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
