/*
 * Defines a workflow activity whose body is loaded from an embedded XAML resource and whose C#
 * expressions are precompiled into this class. The constructor calls InitializeComponent, which
 * loads that definition once into this same instance. The body binds to two arguments: the
 * InputMessageOut out-argument and the Configuration in-argument. At run time the workflow runtime
 * first asks CanExecuteExpression to turn expression text into an integer id. It then uses that id
 * with InvokeExpression or GetExpressionTreeForExpression. Evaluation goes through nested
 * data-context classes whose constructors depend on a static location count that their Validate
 * methods set.
 */
#pragma warning disable 1591

namespace Garvovex.Burn.WF.Common.Dialog {
    
    
    /// <summary>
    /// ClusterViewUIWF
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ClusterViewUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        /// <summary>
        /// Set to true before any loading starts, so InitializeComponent does its work at most once
        /// per instance. It stays true even if that first attempt throws partway, so later calls
        /// from the constructor or from EndInit return at once.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Backing store for the InputMessageOut property. In this class only that property's
        /// getter and setter touch it. The expression contexts reach the argument's value by its
        /// name and position in the location list, not through this field.
        /// </summary>
        private System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;

        /// <summary>
        /// Backing store for the Configuration property. As with InputMessageOut, the expression
        /// contexts find the argument by name and type in the location list, not through this
        /// field.
        /// </summary>
        private System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration> _Configuration;

        /// <summary>
        /// Set lazily to this instance at the start of each InvokeExpression overload. It is then
        /// passed as the compiled root to every cache and location lookup, so all expression ids
        /// share one root.
        /// </summary>
        private System.Activities.Activity rootActivity;

        /// <summary>
        /// Filled on the first InvokeExpression call that has an ActivityContext, from
        /// GetDataContextActivities on rootActivity. It is reused for every later cache lookup and
        /// is never cleared. It is typed as object because the helper returns object.
        /// </summary>
        private object dataContextActivities;

        /// <summary>
        /// When isInitialized is already true it does nothing. Otherwise it hands this instance and
        /// its own type to ActivityXamlServices.InitializeComponent and then sets the flag, which
        /// makes InitializeComponent return before its own stream-reading path. If that call
        /// throws, the flag stays false and the exception reaches the caller of
        /// InitializeComponent.
        /// </summary>
        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if ((isInitialized == true))
            {
                return;
            }
            global::System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(global::Garvovex.Burn.WF.Common.Dialog.ClusterViewUIWF), this);
            isInitialized = true;
        }
        
        /// <summary>
        /// Always true and never reassigned. It is passed to every GetDataContextActivities and
        /// GetCompiledDataContextCache call, so data contexts are resolved for this activity's
        /// implementation rather than for its public surface.
        /// </summary>
        private bool forImplementation = true;

        /// <summary>
        /// Loads the activity definition at once, so a new instance already holds its XAML-defined
        /// body and argument bindings. A later EndInit then finds _contentLoaded set and does not
        /// load a second time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public ClusterViewUIWF() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Out-argument that hands an InputMessage back to the enclosing workflow. Expression id 7
        /// binds to it as a writable location, and id 10 reads its Action value.
        /// </summary>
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
        
        /// <summary>
        /// In-argument carrying a SharedPersistenceInstallUiConfiguration. Expression ids 5, 9 and
        /// 11 to 16 read or write properties reached through it. If it is null, any of those
        /// expressions throws when it dereferences it.
        /// </summary>
        public System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration> Configuration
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
        /// Guarded by _contentLoaded, so it runs only once per instance. It first calls
        /// BeforeInitializeComponent and returns if that set isInitialized. Only if the flag stays
        /// false does it find the resource name through FindResource and open that manifest stream.
        /// It then pipes the stream through a XamlXmlReader into a XamlObjectWriter whose
        /// RootObjectInstance is this object, so the XAML fills this instance instead of creating a
        /// new one. PrivateAccessTo and AllowProtectedMembersOnRoot let the markup set non-public
        /// members of this type. The XML reader, XAML reader and writer are disposed in finally
        /// even when Transform throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return;
            }
            string resourceLocator = this.FindResource();
            global::System.IO.Stream s = typeof(ClusterViewUIWF).Assembly.GetManifestResourceStream(resourceLocator);
            global::System.Xml.XmlReader xmlReader = null;
            global::System.Xaml.XamlReader xamlReader = null;
            global::System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                global::System.Xaml.XamlSchemaContext xamlSchemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = global::System.Xml.XmlReader.Create(s);
                global::System.Xaml.XamlXmlReaderSettings xamlSettings = new global::System.Xaml.XamlXmlReaderSettings();
                xamlSettings.LocalAssembly = global::System.Reflection.Assembly.GetExecutingAssembly();
                xamlSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new global::System.Xaml.XamlXmlReader(xmlReader, xamlSchemaContext, xamlSettings);
                global::System.Xaml.XamlObjectWriterSettings xamlWriterSettings = new global::System.Xaml.XamlObjectWriterSettings();
                xamlWriterSettings.RootObjectInstance = this;
                xamlWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ClusterViewUIWF));
                xamlWriter = new global::System.Xaml.XamlObjectWriter(xamlSchemaContext, xamlWriterSettings);
                global::System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((global::System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((global::System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((global::System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        /// <summary>
        /// Returns the first manifest resource name in this assembly that either contains
        /// ".ClusterViewUIWF.g.xaml" or equals "ClusterViewUIWF.g.xaml" exactly. The names are
        /// checked in the order the assembly reports them, so if two names qualify, the earlier one
        /// wins.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(global::Garvovex.Burn.WF.Common.Dialog.ClusterViewUIWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                // A name such as "Some.Namespace.ClusterViewUIWF.g.xaml" matches through Contains.
                // A bare "ClusterViewUIWF.g.xaml" has no leading dot and matches only through the
                // Equals check.
                if ((resourceNames[i].Contains(".ClusterViewUIWF.g.xaml") || resourceNames[i].Equals("ClusterViewUIWF.g.xaml"))) {
                    return resourceNames[i];
                }
            }
            // Reached only when no resource name matches; InitializeComponent then fails with this
            // exception before opening any stream.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        /// <summary>
        /// Does nothing: all initialization work is deferred to EndInit, so properties set between
        /// BeginInit and EndInit are in place before the definition is loaded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        /// <summary>
        /// Loads the activity definition when the object is created through ISupportInitialize. For
        /// an instance built with the public constructor this is a no-op, because _contentLoaded is
        /// already set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Tells the expression infrastructure that every text handled by CanExecuteExpression is
        /// C# source. That is why texts such as "string.Empty" are matched literally as C#.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }

        /// <summary>
        /// Evaluates one expression id in a running workflow. Both data-context types fetch the
        /// same two-slot cache for this activity context. Slot 0 holds the read-only context and
        /// slot 1 the read-write one; each is created on first use and reused by later ids. Ids
        /// whose text CanExecuteExpression matches with isReference false return a plain value. Ids
        /// matched with isReference true return a Location built from getter and setter delegates,
        /// so the bound property can write back through it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext) {
            // Done before any cache lookup, because rootActivity identifies the compiled root for
            // both GetDataContextActivities and GetCompiledDataContextCache.
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            // Computed only once and then shared by all ids and all later calls on this instance.
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = ClusterViewUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            // Id 0 reads nothing from the arguments, yet still goes through the cached read-only
            // context, since ValueType___Expr0Get is an instance method. The true argument makes
            // the new context work out its argument offset from the location count.
            if ((expressionId == 0)) {
                // The count 2 sizes the cache array to hold one read-only and one read-write
                // context. Both helper types forward to the same base method with the same
                // arguments, so ids 5, 7, 9, 12, 14 and 16 share this same array through slot 1.
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns the boxed VisibilityEnum.Hidden value; ids 1 and 8 return the same
                // constant through their own accessors.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Same path as id 0; only the accessor called on the cached read-only context
                // differs.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns string.Empty, the only string-typed expression here.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns VisibilityEnum.Visible, as id 6 does.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns NavigationEnum.ClusterView, the only navigation value produced by these
                // expressions.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr4Get();
            }
            // First writable id: the read-write context lives in slot 1, apart from the read-only
            // context in slot 0, so a reference expression and a value expression never replace
            // each other's cached context.
            if ((expressionId == 5)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Wraps ValueType___Expr5Get and ValueType___Expr5Set in a Location of
                // ClusterUIConfiguration. Writing that location assigns
                // Configuration.ClusterUiConfiguration through the setter.
                return context.GetLocation<Garvovex.Burn.Common.Config.ClusterUIConfiguration>(context.ValueType___Expr5Get, context.ValueType___Expr5Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 6)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns VisibilityEnum.Visible from the cached read-only context.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Gives a writable location for the whole InputMessageOut argument, so an activity
                // can store its InputMessage there.
                return context.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr7Get, context.ValueType___Expr7Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 8)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Returns VisibilityEnum.Hidden, like ids 0 and 1.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Same target as id 5, Configuration.ClusterUiConfiguration, exposed as a second
                // independent location.
                return context.GetLocation<Garvovex.Burn.Common.Config.ClusterUIConfiguration>(context.ValueType___Expr9Get, context.ValueType___Expr9Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Reads InputMessageOut.Action. If no InputMessage has been stored in the argument
                // yet, that read through null throws NullReferenceException.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Reads Configuration.ClusterUiConfiguration.CreateCluster; ids 13 and 15 read the
                // same property.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Boolean location over
                // Configuration.SharedPersistencePropertiesUiConfiguration.CreateCluster. This is
                // a different CreateCluster from the one that ids 11, 13 and 15 read.
                return context.GetLocation<bool>(context.ValueType___Expr12Get, context.ValueType___Expr12Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 13)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Reads the same CreateCluster flag as id 11.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Boolean location over IsCentralRepository, three property levels below
                // Configuration; any null level on that path throws when the location is read or
                // written.
                return context.GetLocation<bool>(context.ValueType___Expr14Get, context.ValueType___Expr14Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 15)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[0] == null)) {
                    cacheLocal[0] = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // Reads the same CreateCluster flag as ids 11 and 13.
                return ((ClusterViewUIWF_TypedDataContext1_ForReadOnly)(cacheLocal[0])).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] cacheLocal = ClusterViewUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((cacheLocal[1] == null)) {
                    cacheLocal[1] = new ClusterViewUIWF_TypedDataContext1(locations, activityContext, true);
                }
                ClusterViewUIWF_TypedDataContext1 context = ((ClusterViewUIWF_TypedDataContext1)(cacheLocal[1]));
                // Boolean location over
                // SharedPersistencePropertiesUiConfiguration.InstallDbCheckboxIsChecked.
                return context.GetLocation<bool>(context.ValueType___Expr16Get, context.ValueType___Expr16Set, expressionId, this.rootActivity, activityContext);
            }
            // Any id outside 0 to 16 yields null rather than an exception.
            return null;
        }

        /// <summary>
        /// Overload that works from concrete Location objects instead of an ActivityContext. It
        /// uses no cache and builds a new context on every call. Each constructor receives true, so
        /// it computes the argument offset from locations.Count and the static count left by the
        /// latest Validate.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            // Value ids follow one pattern: a fresh read-only context, then the matching ValueType
            // getter, with the same results as the cached overload.
            if ((expressionId == 0)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr1Get();
            }
            if ((expressionId == 2)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                // Reference ids use the two-argument GetLocation, which takes only the getter and
                // setter delegates because there is no activity context or root to pass.
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<Garvovex.Burn.Common.Config.ClusterUIConfiguration>(context.ValueType___Expr5Get, context.ValueType___Expr5Set);
            }
            if ((expressionId == 6)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                // Location for the whole InputMessageOut argument, matching id 7 of the cached
                // overload.
                return context.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr7Get, context.ValueType___Expr7Set);
            }
            if ((expressionId == 8)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<Garvovex.Burn.Common.Config.ClusterUIConfiguration>(context.ValueType___Expr9Get, context.ValueType___Expr9Set);
            }
            if ((expressionId == 10)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                // Id 12 here, and ids 14 and 16 below, return boolean locations over the same
                // properties as in the cached overload.
                return context.GetLocation<bool>(context.ValueType___Expr12Get, context.ValueType___Expr12Set);
            }
            if ((expressionId == 13)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<bool>(context.ValueType___Expr14Get, context.ValueType___Expr14Set);
            }
            if ((expressionId == 15)) {
                ClusterViewUIWF_TypedDataContext1_ForReadOnly context = new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                ClusterViewUIWF_TypedDataContext1 context = new ClusterViewUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<bool>(context.ValueType___Expr16Get, context.ValueType___Expr16Set);
            }
            // Unknown ids return null, as in the cached overload.
            return null;
        }

        /// <summary>
        /// Maps C# expression text to an id. It requires an exact string match plus the right
        /// isReference flag, then checks the location references with the matching context's
        /// Validate. The checks run in id order and the first one that passes returns. For example,
        /// "Configuration.ClusterUiConfiguration" with isReference true gives id 5. The same text
        /// with isReference false matches no entry, so the method sets -1 and returns false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, out int expressionId) {
            // Value texts are checked with the read-only Validate, which needs at least two
            // references and requires the last two to be InputMessageOut and Configuration of the
            // exact types. Even constant texts such as enum members fail when those two arguments
            // are missing.
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 1;
                    return true;
                }
            }
            // "string.Empty" maps to id 2, the only text here that yields a string.
            if (((isReference == false) 
                        && (expressionText == "string.Empty"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.NavigationEnum.ClusterView"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 4;
                    return true;
                }
            }
            // Reference texts are checked with the read-write Validate, which applies the same
            // rules about names and types. Success leads to a Location-returning branch in
            // InvokeExpression.
            if (((isReference == true) 
                        && (expressionText == "Configuration.ClusterUiConfiguration"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Visible"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 6;
                    return true;
                }
            }
            // The bare argument name counts as a reference expression only, so an activity can
            // assign the whole InputMessage.
            if (((isReference == true) 
                        && (expressionText == "InputMessageOut"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Configuration.ClusterUiConfiguration"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 9;
                    return true;
                }
            }
            // A member read through the out-argument: it is matched only as a value and is
            // evaluated by the read-only context.
            if (((isReference == false) 
                        && (expressionText == "InputMessageOut.Action"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ClusterUiConfiguration.CreateCluster"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 11;
                    return true;
                }
            }
            // Matched only as a reference. This CreateCluster sits under
            // SharedPersistencePropertiesUiConfiguration, unlike the value texts that read
            // ClusterUiConfiguration.CreateCluster.
            if (((isReference == true) 
                        && (expressionText == "Configuration.SharedPersistencePropertiesUiConfiguration.CreateCluster"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ClusterUiConfiguration.CreateCluster"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 13;
                    return true;
                }
            }
            // The longest path here: a writable boolean three property levels below Configuration.
            if (((isReference == true) 
                        && (expressionText == "Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "Configuration.ClusterUiConfiguration.CreateCluster"))) {
                if (ClusterViewUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 15;
                    return true;
                }
            }
            // Writable boolean under SharedPersistencePropertiesUiConfiguration; the last id, 16,
            // so valid ids run from 0 to 16.
            if (((isReference == true) 
                        && (expressionText == "Configuration.SharedPersistencePropertiesUiConfiguration.InstallDbCheckboxIsChecked"))) {
                if (ClusterViewUIWF_TypedDataContext1.Validate(locations, true, 0)) {
                    expressionId = 16;
                    return true;
                }
            }
            // No text, flag and Validate combination matched. The out value is -1, which no
            // InvokeExpression branch handles.
            expressionId = -1;
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            // Returns null for every id, including ids 0 to 16.
            return null;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) {
            // Builds an expression tree for an id using the constructor that takes only
            // references. That constructor sets no offset, so locationsOffset keeps its default of
            // 0. The lambda behind each id is passed through RewriteExpressionTree before it is
            // returned. Ids without a branch give null.
            if ((expressionId == 0)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr4GetTree();
            }
            // Tree ids 5, 7, 9, 12, 14 and 16 come from the read-write context, and the rest from
            // the read-only one, matching how CanExecuteExpression validates them.
            if ((expressionId == 5)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                return new ClusterViewUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                return new ClusterViewUIWF_TypedDataContext1(locationReferences).__Expr16GetTree();
            }
            return null;
        }

        /// <summary>
        /// Base data context with no arguments of its own. It supplies the offset field and the
        /// helpers that the read-write context builds on, and it ends the chain of Validate calls.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ClusterViewUIWF_TypedDataContext0 : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            /// <summary>
            /// Offset passed down from the derived context through SetLocationsOffset. Nothing at
            /// this level reads it, because this level declares no variables.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Set to 0 by Validate, because this level expects no locations; the constructors
            /// subtract it from the location count.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Computes an offset only when asked. The derived context passes false, so this
            /// constructor does not use its own count of 0.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Same as the constructor above, but over concrete Locations instead of an
            /// ActivityContext.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Used only when building expression trees; no offset is computed.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Thin forwarder to CompiledDataContext.GetDataContextActivities, which gives
            /// InvokeExpression access to a protected base member.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            /// <summary>
            /// Forwards to GetCompiledDataContextCache. Declared with new so each nested type
            /// exposes its own internal entry point.
            /// </summary>
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Virtual so that derived contexts can store their own offset and still pass it down
            /// to this level.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// Accepts any reference list and sets expectedLocationsCount to 0. The derived
            /// Validate calls it with validateLocationCount false, so the count test is skipped.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        /// <summary>
        /// Read-only counterpart of the base context. It has the same fields, constructors, helpers
        /// and chain end, and is the parent of the read-only context used for value expressions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ClusterViewUIWF_TypedDataContext0_ForReadOnly : global::System.Activities.XamlIntegration.CompiledDataContext {
            
            private int locationsOffset;
            
            /// <summary>
            /// Kept apart from the other base context's count, because each static field belongs to
            /// its own class.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Receives false from the derived read-only context, so its own offset arithmetic is
            /// skipped.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public ClusterViewUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public ClusterViewUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            internal static object GetDataContextActivitiesHelper(global::System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Receives the offset that the derived read-only context passes down after setting its
            /// own copy.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            /// <summary>
            /// End of the read-only Validate chain. It checks nothing and records a count of 0.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 0))) {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        /// <summary>
        /// Read-write data context that exposes InputMessageOut and Configuration as settable
        /// properties over the last two locations. Expressions that return Locations use it, so
        /// writes go back to the workflow arguments.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ClusterViewUIWF_TypedDataContext1 : ClusterViewUIWF_TypedDataContext0 {
            
            /// <summary>
            /// Index of InputMessageOut in the location list; Configuration sits at this index plus
            /// 1. For example, with 5 locations and an expected count of 2, the offset is 3, so the
            /// arguments sit at indexes 3 and 4.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Static, so one value serves every instance. Validate sets it to 2, and the
            /// constructors assume that has already happened; before any Validate call it is 0, and
            /// the offset would then equal the location count.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Passes false to the base so the base does not compute an offset with its own count
            /// of 0. It then sets the offset through the override, which stores it at both levels.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Location-list variant with the same two-step offset setup; the second
            /// InvokeExpression overload uses it.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Leaves locationsOffset at 0; GetExpressionTreeForExpression uses this constructor
            /// only to build lambda trees.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Reads and writes the variable at locationsOffset, cast to InputMessage. A wrong
            /// offset would read some other location and fail at the cast.
            /// </summary>
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            /// <summary>
            /// Reads and writes the variable right after InputMessageOut, matching the order that
            /// Validate checks.
            /// </summary>
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Gives InvokeExpression a cache lookup through this type; it returns the same array
            /// as the read-only helper for the same arguments.
            /// </summary>
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Stores the offset here first, then passes it down, so that this class and the base
            /// context both hold the same value.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            /// <summary>
            /// Lambda tree for id 5. It is rewritten by RewriteExpressionTree before it is
            /// returned, and id 9 builds the same lambda.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ClusterUIConfiguration>> tempLambda = () => this.Configuration.ClusterUiConfiguration;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.ClusterUIConfiguration __Expr5Get() {
                return this.Configuration.ClusterUiConfiguration;
            }
            
            /// <summary>
            /// Calls GetValueTypeValues before reading, so the value is read from the context's
            /// current state rather than from a stale copy.
            /// </summary>
            public Garvovex.Burn.Common.Config.ClusterUIConfiguration ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(Garvovex.Burn.Common.Config.ClusterUIConfiguration value) {
                this.Configuration.ClusterUiConfiguration = value;
            }
            
            /// <summary>
            /// GetValueTypeValues, then assign, then SetValueTypeValues: the order loads current
            /// values first and writes any change back once the assignment is done.
            /// </summary>
            public void ValueType___Expr5Set(Garvovex.Burn.Common.Config.ClusterUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Lambda tree for id 7, which names the whole InputMessageOut argument.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> tempLambda = () => this.InputMessageOut;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr7Get() {
                return this.InputMessageOut;
            }
            
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr7Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// Writing id 7 stores a new InputMessage in the out-argument slot, using the same
            /// load, assign and write-back sequence as id 5.
            /// </summary>
            public void ValueType___Expr7Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr7Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Id 9 duplicates the tree, getter and setter of id 5 over
            /// Configuration.ClusterUiConfiguration.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ClusterUIConfiguration>> tempLambda = () => this.Configuration.ClusterUiConfiguration;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.ClusterUIConfiguration __Expr9Get() {
                return this.Configuration.ClusterUiConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.ClusterUIConfiguration ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(Garvovex.Burn.Common.Config.ClusterUIConfiguration value) {
                this.Configuration.ClusterUiConfiguration = value;
            }
            
            public void ValueType___Expr9Set(Garvovex.Burn.Common.Config.ClusterUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Lambda tree for id 12, over
            /// SharedPersistencePropertiesUiConfiguration.CreateCluster.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.SharedPersistencePropertiesUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr12Get() {
                return this.Configuration.SharedPersistencePropertiesUiConfiguration.CreateCluster;
            }
            
            public bool ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr12Set(bool value) {
                // Assigns through Configuration, so a null
                // SharedPersistencePropertiesUiConfiguration throws here instead of storing the
                // value.
                this.Configuration.SharedPersistencePropertiesUiConfiguration.CreateCluster = value;
            }
            
            public void ValueType___Expr12Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr12Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Lambda tree for id 14, three property levels below Configuration.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr14Get() {
                return this.Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository;
            }
            
            public bool ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr14Set(bool value) {
                // Every level above IsCentralRepository must be non-null for this assignment to
                // succeed.
                this.Configuration.SenseServerCustomInstallUiConfiguration.RepositoryRoleUiConfiguration.IsCentralRepository = value;
            }
            
            public void ValueType___Expr14Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr14Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Lambda tree for id 16, over InstallDbCheckboxIsChecked.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.SharedPersistencePropertiesUiConfiguration.InstallDbCheckboxIsChecked;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr16Get() {
                return this.Configuration.SharedPersistencePropertiesUiConfiguration.InstallDbCheckboxIsChecked;
            }
            
            public bool ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr16Set(bool value) {
                this.Configuration.SharedPersistencePropertiesUiConfiguration.InstallDbCheckboxIsChecked = value;
            }
            
            /// <summary>
            /// Same ordering as the other setters: load current values, assign, write back.
            /// </summary>
            public void ValueType___Expr16Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr16Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Checks that the reference list ends with InputMessageOut and then Configuration,
            /// with exact names and types, and records a count of 2 for later constructors. For
            /// example, 4 references give an offset of 2, so indexes 2 and 3 are checked. With 1
            /// reference it returns false at once.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    // Only with validateLocationCount true is the offset taken from the end of the
                    // list; otherwise the caller's offset is used unchanged.
                    offset = (locationReferences.Count - 2);
                }
                // Set before the name checks, so even a failed validation leaves the count at 2
                // for the next constructor.
                expectedLocationsCount = 2;
                // Type equality is exact, so a reference whose type derives from InputMessage
                // fails this check.
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(global::Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration)))) {
                    return false;
                }
                // Chains to the base with validateLocationCount false, so the base neither checks
                // the count again nor recomputes the offset.
                return ClusterViewUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only variant: the same two arguments, but with getters only. Expressions evaluated
        /// here return values and cannot write back to InputMessageOut or Configuration.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private class ClusterViewUIWF_TypedDataContext1_ForReadOnly : ClusterViewUIWF_TypedDataContext0_ForReadOnly {
            
            /// <summary>
            /// Same meaning as in the read-write context: InputMessageOut is at this index and
            /// Configuration at the next one.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Set to 2 by this class's Validate, independently of the read-write context's static
            /// count.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Passes false to the base, then sets the offset here and passes it down through the
            /// override.
            /// </summary>
            public ClusterViewUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public ClusterViewUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public ClusterViewUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Getter only: reads the variable at locationsOffset as an InputMessage.
            /// </summary>
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            /// <summary>
            /// Getter only: reads the variable at locationsOffset plus 1.
            /// </summary>
            protected Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static new global::System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, global::System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Keeps this class's offset and the base class's offset equal.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }
            
            /// <summary>
            /// Lambda tree for id 0: a constant enum member that reads no argument.
            /// </summary>
            internal global::System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr0Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            /// <summary>
            /// Still calls GetValueTypeValues even though the result is a constant, matching every
            /// other value accessor.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr2GetTree() {
                // The only string-typed tree, which returns string.Empty.
                System.Linq.Expressions.Expression<System.Func<string>> tempLambda = () => string.Empty;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr2Get() {
                return string.Empty;
            }
            
            public string ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr3Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr4GetTree() {
                // Tree for the navigation constant used by id 4.
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.NavigationEnum.ClusterView;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr4Get() {
                return Garvovex.Burn.Common.Enums.NavigationEnum.ClusterView;
            }
            
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> tempLambda = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get() {
                return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr10GetTree() {
                // Tree for id 10, reading Action through the InputMessageOut argument.
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> tempLambda = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr10Get() {
                // Throws when no InputMessage has been stored yet and the slot holds null.
                return this.InputMessageOut.Action;
            }
            
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr11GetTree() {
                // Tree for id 11, reading ClusterUiConfiguration.CreateCluster; ids 13 and 15
                // build the same lambda.
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.ClusterUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr11Get() {
                return this.Configuration.ClusterUiConfiguration.CreateCluster;
            }
            
            public bool ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.ClusterUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return this.Configuration.ClusterUiConfiguration.CreateCluster;
            }
            
            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal global::System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> tempLambda = () => this.Configuration.ClusterUiConfiguration.CreateCluster;
                return this.RewriteExpressionTree(tempLambda);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr15Get() {
                return this.Configuration.ClusterUiConfiguration.CreateCluster;
            }
            
            public bool ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            /// <summary>
            /// Same checks as the read-write Validate: at least two references, the last two named
            /// InputMessageOut and Configuration with exact types, and the static count set to 2
            /// before those checks.
            /// </summary>
            public new static bool Validate(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if ((validateLocationCount && (locationReferences.Count < 2))) {
                    return false;
                }
                if (validateLocationCount) {
                    // For example, 6 references give an offset of 4, so indexes 4 and 5 must hold
                    // the two arguments.
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "InputMessageOut") 
                            || (locationReferences[offset].Type != typeof(global::Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(global::Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceInstallUiConfiguration)))) {
                    return false;
                }
                // Ends the chain with validateLocationCount false, so the base accepts the list
                // and sets its own count to 0.
                return ClusterViewUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}

#pragma warning restore 1591
