/*
 * Runs an activity whose body comes from an embedded XAML resource and whose C# expressions are
 * answered by precompiled methods, so no expression text is parsed at run time. The constructor
 * and ISupportInitialize.EndInit both lead to InitializeComponent, which fills this instance from
 * the workflow definition once. When the workflow runs, the System.Activities runtime first calls
 * CanExecuteExpression to map each expression text to a numeric id. It then calls
 * InvokeExpression, or GetExpressionTreeForExpression, with that id. Those calls evaluate through
 * private typed data contexts that read the four workflow arguments from a location list, at fixed
 * positions after a computed offset. Writable contexts serve assignable targets and read-only
 * contexts serve plain values.
 */
namespace Garvovex.Burn.WF.Common.Install
{
    using System;
    using System.Activities;
    using System.Activities.Statements;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;

    /// <summary> 
    ///   This class provides a XAML implementation of:
    ///     
    ///         Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF 
    ///             
    ///   The XAML is loaded from the embedded resource ServerQuickInstallUIWF.g.xaml.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class ServerQuickInstallUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        /// <summary>
        /// Set on the first InitializeComponent call and never cleared, so every later call,
        /// including the one made by EndInit, returns at once. Because the flag is set before any
        /// loading starts, a load that throws is not retried by a later call on the same instance.
        /// </summary>
        private bool _contentLoaded;
        
        /// <summary>
        /// Backing store for the Configuration input argument object. Expressions do not read this
        /// field; they read the argument's run-time value through the data contexts' Configuration
        /// property, at location offset+3.
        /// </summary>
        private System.Activities.InArgument<Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration> _Configuration;
        
        /// <summary>
        /// Backing store for the InputMessageOut output argument. Expressions both read its Action
        /// member and bind the argument itself as a writable location; in the location list it sits
        /// at offset+2.
        /// </summary>
        private System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;
        
        /// <summary>
        /// Backing store for the SkipUserValidation input argument, which sits at location
        /// offset+0. Because it is a bool, the data contexts copy its value into a field before
        /// each evaluation instead of reading it through a property.
        /// </summary>
        private System.Activities.InArgument<bool> _SkipUserValidation;
        
        /// <summary>
        /// Backing store for the SetupConfigurationOut output argument, at location offset+1. Of
        /// the 38 expression ids, only id 36 binds it, as a writable location.
        /// </summary>
        private System.Activities.OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> _SetupConfigurationOut;
        
        /// <summary>
        /// Null until either InvokeExpression overload first runs and sets it to this instance. It
        /// is then passed as the compiled root to the data-context cache lookup and to GetLocation.
        /// </summary>
        private System.Activities.Activity rootActivity;
        
        /// <summary>
        /// Filled by the first InvokeExpression call that carries an activity context, then reused
        /// by every later call on this instance. Held as object because it is only ever handed back
        /// to the library's GetCompiledDataContextCache.
        /// </summary>
        private object dataContextActivities;
        
        /// <summary>
        /// Never changed after construction. The call that fetches data-context activities and
        /// every cache lookup receive this same value, which keeps those lookups consistent with
        /// each other.
        /// </summary>
        private bool forImplementation = true;
        
        /// <summary>
        /// Hands initialization of this type to ActivityXamlServices.InitializeComponent and then
        /// marks isInitialized. When the call returns normally, InitializeComponent sees the flag
        /// and skips its own resource loading. An exception from the library call propagates out
        /// with the flag still false. The early return leaves an already-initialized caller
        /// untouched.
        /// </summary>
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF), this);
            isInitialized = true;
        }
        
        /// <summary>
        ///  Initializes a new instance of the <see cref="ServerQuickInstallUIWF"/> class.
        ///  This object supports two-stage initialization and overrides methods from the <see cref="ISupportInitialize"/> interface.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public ServerQuickInstallUIWF() {
            // Loads the workflow body as soon as the object exists. The _contentLoaded guard then
            // turns a later EndInit call into a no-op.
            this.InitializeComponent();
        }
        
        /// <summary>
        ///  Gets or sets the Configuration 
        /// </summary>
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration> Configuration {
            // Returns the argument object, not its value for a run; that value is read through the
            // data context during execution.
            get {
                return this._Configuration;
            }
            // Replacing the argument changes what the workflow binds. Expressions still find it by
            // the name Configuration, which the data contexts' Validate checks at position
            // offset+3.
            set {
                this._Configuration = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the InputMessageOut 
        /// </summary>
        public System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> InputMessageOut {
            // Returns the output argument object; expressions reach its current value through
            // location offset+2.
            get {
                return this._InputMessageOut;
            }
            // The new argument must still appear under the name InputMessageOut with type
            // InputMessage, or the data contexts' Validate rejects the location list.
            set {
                this._InputMessageOut = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the SkipUserValidation 
        /// </summary>
        public System.Activities.InArgument<bool> SkipUserValidation {
            // Returns the argument object; the bool itself reaches expressions through the
            // SkipUserValidation field of a data context.
            get {
                return this._SkipUserValidation;
            }
            // Validate requires this argument's location to be named SkipUserValidation and typed
            // bool, at the first of the four positions.
            set {
                this._SkipUserValidation = value;
            }
        }
        
        /// <summary>
        ///  Gets or sets the SetupConfigurationOut 
        /// </summary>
        public System.Activities.OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut {
            // Returns the output argument object; id 36 exposes its value as a writable location
            // at offset+1.
            get {
                return this._SetupConfigurationOut;
            }
            // Validate checks the name SetupConfigurationOut and the type RunSetupConfiguration at
            // offset+1, so renaming the argument makes the expression lookups fail.
            set {
                this._SetupConfigurationOut = value;
            }
        }
        
        /// <summary>
        ///  Initializes the component.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCode("XamlBuildTask", "16.0.0.0")]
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
            string resourceName = FindResource();
            System.IO.Stream stream = typeof(global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xamlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter objectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF));
                objectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(reader, objectWriter);
            }
            finally {
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((objectWriter != null)) {
                    ((System.IDisposable)(objectWriter)).Dispose();
                }
            }
        }
        
        /// <summary>
        /// Scans the assembly's manifest resource names in the order they are returned and takes
        /// the first name that either contains ".ServerQuickInstallUIWF.g.xaml" or equals
        /// "ServerQuickInstallUIWF.g.xaml". A name such as "A.B.ServerQuickInstallUIWF.g.xaml"
        /// passes the first test, and the bare name passes the second. When nothing matches, the
        /// method throws InvalidOperationException, and InitializeComponent gets that exception
        /// before any resource stream is opened.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            // Names come from the assembly that declares this type, not from the calling assembly,
            // so the lookup gives the same result whoever constructs the activity.
            string[] resourceNames = typeof(global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF).Assembly.GetManifestResourceNames();
            // A linear scan with no sorting, so if two names both match, the one listed earlier
            // wins.
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                // Uses Contains rather than EndsWith, so the marker may appear anywhere in the
                // name. The leading dot stops a name such as "XServerQuickInstallUIWF.g.xaml" from
                // matching this test.
                if (resourceNames[i].Contains(".ServerQuickInstallUIWF.g.xaml")) {
                    return resourceNames[i];
                }
                // String.Equals with one argument is ordinal and case-sensitive, so only the exact
                // bare name qualifies here.
                if (resourceNames[i].Equals("ServerQuickInstallUIWF.g.xaml")) {
                    return resourceNames[i];
                }
            }
            // Reached when the resource list is empty or no name matched either test.
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        /// <summary>
        /// Nothing is prepared before properties are set; all loading waits for EndInit or the
        /// constructor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        /// <summary>
        /// Called after a XAML loader has set properties on this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            // The constructor has already called InitializeComponent and set _contentLoaded, so
            // this call returns without loading again.
            this.InitializeComponent();
        }

        /// <summary>
        ///  Gets the language of the compiled expressions.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage() {
            // Tells the runtime that the expression texts matched in CanExecuteExpression are C#
            // source, which fits texts such as
            // "!Configuration.ServiceUserViewUiConfiguration.UserIsAdmin" and the "||" of id 34.
            return "C#";
        }
        
        /// <summary>
        ///  Invokes a compiled XAML expression which does not have locations. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext) {
            // Both overloads treat this instance as the compiled root. Setting it lazily means the
            // field is filled even if this is the first member called after construction.
            if ((rootActivity == null)) {
                this.rootActivity = this;
            }
            // Computed once per instance from the root and forImplementation, then reused by every
            // id below.
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            // Ids 6, 8, 10, 14, 17, 22, 27, 32 and 36 are writable references, evaluated with the
            // writable context in slot 1. Every other id from 0 to 37 is a plain value, evaluated
            // with the read-only context in slot 0. Id 0 yields VisibilityEnum.Hidden.
            if ((expressionId == 0)) {
                // The count 2 is the number of context kinds, so slots 0 and 1 are both valid
                // indexes in the returned array.
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                // The read-only context is built lazily. The first value id evaluated against this
                // array creates it, and later value ids that get the same array reuse it and its
                // offset.
                if ((objArray[0] == null)) {
                    // Passing true makes the constructor set the offset to locations.Count minus
                    // the count that Validate stored, which is 4. For example, 6 location
                    // references give an offset of 2. This depends on Validate having run first,
                    // as CanExecuteExpression makes it do.
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                // The accessor first refreshes SkipUserValidation from location offset+0 and then
                // returns the constant.
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr0Get();
            }
            // Id 1 also yields VisibilityEnum.Hidden, through its own accessor but with the same
            // shared slot-0 context.
            if ((expressionId == 1)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr1Get();
            }
            // Id 2 yields WindowAnimationTypeEnum.Full. Apart from refreshing SkipUserValidation,
            // it reads no workflow argument.
            if ((expressionId == 2)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr2Get();
            }
            // Id 3 yields an empty string, and CanExecuteExpression pairs it with the text
            // "String.Empty".
            if ((expressionId == 3)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr3Get();
            }
            // Id 4 yields VisibilityEnum.Visible through the read-only context.
            if ((expressionId == 4)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr4Get();
            }
            // Id 5 yields NavigationEnum.LicenseAgreementView, a constant that reads no argument
            // other than the SkipUserValidation refresh.
            if ((expressionId == 5)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr5Get();
            }
            // Id 6 is a writable reference to Configuration.LicenseAgreementUiConfiguration. It
            // therefore uses the writable context in slot 1 and returns a location rather than a
            // value.
            if ((expressionId == 6)) {
                // The writable type's helper forwards the same arguments to the same library call
                // as the read-only one, so the two context kinds are kept apart only by their slot
                // index.
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                // Slot 1 is filled once, by whichever reference id runs first against this array;
                // the ids after it reuse that context.
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                // The cast holds because every branch stores the writable type in slot 1 and the
                // read-only type in slot 0.
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                // The location pairs a getter with a setter. Reads go through
                // ValueType___Expr6Get, and writes go through ValueType___Expr6Set, which also
                // writes SkipUserValidation back after assigning. Passing expressionId,
                // rootActivity and activityContext ties the location to this expression and this
                // run.
                return context.GetLocation<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr6Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr6Set), expressionId, rootActivity, activityContext);
            }
            // Id 7 yields VisibilityEnum.Visible, evaluated exactly like id 4 but through its own
            // accessor.
            if ((expressionId == 7)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr7Get();
            }
            // Id 8 exposes the InputMessageOut argument itself as a writable location. Writing
            // through it replaces the value stored at location offset+2.
            if ((expressionId == 8)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr8Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr8Set), expressionId, rootActivity, activityContext);
            }
            // Id 9 yields VisibilityEnum.Visible, using the same slot-0 context as the other
            // constants.
            if ((expressionId == 9)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr9Get();
            }
            // Id 10 is another writable reference to
            // Configuration.LicenseAgreementUiConfiguration. A write assigns a member of the
            // configuration object rather than replacing the object.
            if ((expressionId == 10)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr10Set), expressionId, rootActivity, activityContext);
            }
            // Id 11 reads InputMessageOut.Action as a ButtonEnum. If the InputMessageOut location
            // holds null, a NullReferenceException is thrown.
            if ((expressionId == 11)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr11Get();
            }
            // Id 12 reads InputMessageOut.Action exactly like id 11, through its own accessor.
            if ((expressionId == 12)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr12Get();
            }
            // Id 13 reads Configuration.InitConfiguration.ContentServiceExists. A null
            // Configuration or a null InitConfiguration throws NullReferenceException instead of
            // yielding false.
            if ((expressionId == 13)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr13Get();
            }
            // Id 14 binds InputMessageOut as a writable location through the slot-1 context, the
            // same way as id 8.
            if ((expressionId == 14)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr14Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr14Set), expressionId, rootActivity, activityContext);
            }
            // Id 15 yields the Configuration's RepositoryRoleUiConfiguration object itself, not a
            // copy made here.
            if ((expressionId == 15)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr15Get();
            }
            // Id 16 reads InputMessageOut.Action once more, through the read-only context.
            if ((expressionId == 16)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr16Get();
            }
            // Id 17 binds InputMessageOut as a writable location; the setter replaces the
            // argument's value at offset+2.
            if ((expressionId == 17)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr17Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr17Set), expressionId, rootActivity, activityContext);
            }
            // Id 18 yields the Configuration's PostgreDatabaseUiConfiguration member and throws
            // NullReferenceException if Configuration is null.
            if ((expressionId == 18)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr18Get();
            }
            // Id 19 reads InputMessageOut.Action through its own accessor.
            if ((expressionId == 19)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr19Get();
            }
            // Id 20 reads Configuration.InitConfiguration.ContentServiceExists, the same path as
            // id 13.
            if ((expressionId == 20)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr20Get();
            }
            // Id 21 yields SkipUserValidation. The value comes from the field that
            // GetValueTypeValues has just copied from location offset+0, so it is current for this
            // evaluation.
            if ((expressionId == 21)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr21Get();
            }
            // Id 22 binds InputMessageOut as a writable location through slot 1.
            if ((expressionId == 22)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr22Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr22Set), expressionId, rootActivity, activityContext);
            }
            // Id 23 yields the Configuration's ServiceUserViewUiConfiguration object.
            if ((expressionId == 23)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr23Get();
            }
            // Id 24 reads InputMessageOut.Action through the read-only context.
            if ((expressionId == 24)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr24Get();
            }
            // Id 25 yields LaunchAction.Install from the bootstrapper library, a constant that
            // reads no workflow argument.
            if ((expressionId == 25)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr25Get();
            }
            // Id 26 yields an empty string and is matched by the lowercase text "string.Empty".
            // Under ordinal comparison that text differs from the "String.Empty" of id 3.
            if ((expressionId == 26)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr26Get();
            }
            // Id 27 binds InputMessageOut as a writable location.
            if ((expressionId == 27)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr27Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr27Set), expressionId, rootActivity, activityContext);
            }
            // Id 28 yields the Configuration's HostViewUiConfiguration object.
            if ((expressionId == 28)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr28Get();
            }
            // Id 29 reads InputMessageOut.Action.
            if ((expressionId == 29)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr29Get();
            }
            // Id 30 negates ServiceUserViewUiConfiguration.UserIsAdmin, so an admin user (true)
            // gives false and a non-admin gives true.
            if ((expressionId == 30)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr30Get();
            }
            // Id 31 yields RepositoryRoleUiConfiguration, the same member as id 15.
            if ((expressionId == 31)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr31Get();
            }
            // Id 32 binds InputMessageOut as a writable location through slot 1.
            if ((expressionId == 32)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr32Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr32Set), expressionId, rootActivity, activityContext);
            }
            // Id 33 yields the Configuration's ReadyToInstallUiConfiguration object.
            if ((expressionId == 33)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr33Get();
            }
            // Id 34 gives IsCentralRepository OR UserIsAdmin. For example, false and true give
            // true, and false and false give false. When IsCentralRepository is true, UserIsAdmin
            // is never read.
            if ((expressionId == 34)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr34Get();
            }
            // Id 35 reads InputMessageOut.Action, the last of the ids that do so.
            if ((expressionId == 35)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr35Get();
            }
            // Id 36 is the only id that targets SetupConfigurationOut. Its location writes go to
            // offset+1 and are followed by a write-back of SkipUserValidation.
            if ((expressionId == 36)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[1] == null)) {
                    objArray[1] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, activityContext, true);
                }
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1)(objArray[1]));
                return context.GetLocation<global::Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(context.ValueType___Expr36Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(context.ValueType___Expr36Set), expressionId, rootActivity, activityContext);
            }
            // Id 37 yields the whole Configuration value, typed as IViewConfiguration.
            if ((expressionId == 37)) {
                global::System.Activities.XamlIntegration.CompiledDataContext[] objArray = global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((objArray[0] == null)) {
                    objArray[0] = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly)(objArray[0])).ValueType___Expr37Get();
            }
            // Ids outside 0 to 37, including the -1 that CanExecuteExpression reports when nothing
            // matches, yield null rather than an exception.
            return null;
        }
        
        /// <summary>
        ///  Invokes a compiled XAML expression.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, global::System.Collections.Generic.IList<global::System.Activities.Location> locations) {
            // This overload receives concrete Location objects instead of references plus an
            // activity context. It builds a fresh data context on every call and caches nothing,
            // so each call recomputes the offset.
            if ((rootActivity == null)) {
                this.rootActivity = this;
            }
            // Id 0: the new read-only context computes its offset from locations.Count minus the
            // stored count of 4; with exactly 4 locations the offset is 0.
            if ((expressionId == 0)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr0Get();
            }
            // Id 1 yields VisibilityEnum.Hidden from a fresh read-only context.
            if ((expressionId == 1)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr1Get();
            }
            // Id 2 yields WindowAnimationTypeEnum.Full; the context exists only for this call.
            if ((expressionId == 2)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr2Get();
            }
            // Id 3 yields an empty string.
            if ((expressionId == 3)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr3Get();
            }
            // Id 4 yields VisibilityEnum.Visible.
            if ((expressionId == 4)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr4Get();
            }
            // Id 5 yields NavigationEnum.LicenseAgreementView.
            if ((expressionId == 5)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr5Get();
            }
            // Id 6 builds a fresh writable context and returns a location for
            // Configuration.LicenseAgreementUiConfiguration. Unlike the other overload, it passes
            // no id, root or activity context to GetLocation.
            if ((expressionId == 6)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr6Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr6Set));
            }
            // Id 7 yields VisibilityEnum.Visible.
            if ((expressionId == 7)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr7Get();
            }
            // Id 8 returns a writable location over InputMessageOut, backed by the supplied
            // Location at offset+2.
            if ((expressionId == 8)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr8Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr8Set));
            }
            // Id 9 yields VisibilityEnum.Visible.
            if ((expressionId == 9)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr9Get();
            }
            // Id 10 returns a writable location for Configuration.LicenseAgreementUiConfiguration,
            // like id 6.
            if ((expressionId == 10)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>(context.ValueType___Expr10Set));
            }
            // Id 11 reads InputMessageOut.Action from the supplied locations.
            if ((expressionId == 11)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr11Get();
            }
            // Id 12 reads InputMessageOut.Action.
            if ((expressionId == 12)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr12Get();
            }
            // Id 13 reads Configuration.InitConfiguration.ContentServiceExists.
            if ((expressionId == 13)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr13Get();
            }
            // Id 14 returns a writable InputMessageOut location.
            if ((expressionId == 14)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr14Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr14Set));
            }
            // Id 15 yields RepositoryRoleUiConfiguration.
            if ((expressionId == 15)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr15Get();
            }
            // Id 16 reads InputMessageOut.Action.
            if ((expressionId == 16)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr16Get();
            }
            // Id 17 returns a writable InputMessageOut location.
            if ((expressionId == 17)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr17Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr17Set));
            }
            // Id 18 yields PostgreDatabaseUiConfiguration.
            if ((expressionId == 18)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr18Get();
            }
            // Id 19 reads InputMessageOut.Action.
            if ((expressionId == 19)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr19Get();
            }
            // Id 20 reads ContentServiceExists through InitConfiguration.
            if ((expressionId == 20)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr20Get();
            }
            // Id 21 yields the bool held in the location at offset+0.
            if ((expressionId == 21)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr21Get();
            }
            // Id 22 returns a writable InputMessageOut location.
            if ((expressionId == 22)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr22Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr22Set));
            }
            // Id 23 yields ServiceUserViewUiConfiguration.
            if ((expressionId == 23)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr23Get();
            }
            // Id 24 reads InputMessageOut.Action.
            if ((expressionId == 24)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr24Get();
            }
            // Id 25 yields LaunchAction.Install.
            if ((expressionId == 25)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr25Get();
            }
            // Id 26 yields an empty string.
            if ((expressionId == 26)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr26Get();
            }
            // Id 27 returns a writable InputMessageOut location.
            if ((expressionId == 27)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr27Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr27Set));
            }
            // Id 28 yields HostViewUiConfiguration.
            if ((expressionId == 28)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr28Get();
            }
            // Id 29 reads InputMessageOut.Action.
            if ((expressionId == 29)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr29Get();
            }
            // Id 30 yields the negation of UserIsAdmin.
            if ((expressionId == 30)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr30Get();
            }
            // Id 31 yields RepositoryRoleUiConfiguration.
            if ((expressionId == 31)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr31Get();
            }
            // Id 32 returns a writable InputMessageOut location.
            if ((expressionId == 32)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr32Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(context.ValueType___Expr32Set));
            }
            // Id 33 yields ReadyToInstallUiConfiguration.
            if ((expressionId == 33)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr33Get();
            }
            // Id 34 yields IsCentralRepository OR UserIsAdmin, with short-circuit evaluation.
            if ((expressionId == 34)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr34Get();
            }
            // Id 35 reads InputMessageOut.Action.
            if ((expressionId == 35)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr35Get();
            }
            // Id 36 returns a writable location over SetupConfigurationOut at offset+1.
            if ((expressionId == 36)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locations, true);
                return context.GetLocation<global::Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(context.ValueType___Expr36Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(context.ValueType___Expr36Set));
            }
            // Id 37 yields Configuration, typed as IViewConfiguration.
            if ((expressionId == 37)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return context.ValueType___Expr37Get();
            }
            // Unknown ids fall through to null, as in the other overload.
            return null;
        }
        
        /// <summary>
        ///  Determines whether an expression text can be compiled. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, out int expressionId) {
            // Each check needs three things to hold: the isReference flag, ordinal equality of the
            // expression text, and a Validate call on the location references. The checks run in
            // id order and the first match sets the id, so reordering them changes which id a text
            // maps to. Value texts validate with the read-only context, and reference texts
            // validate with the writable one. Each Validate call also stores the expected count of
            // 4 that the constructors later rely on.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "VisibilityEnum.Hidden", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 0;
                return true;
            }
            // Same text and flag as the check above, mapped to id 1.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "VisibilityEnum.Hidden", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 1;
                return true;
            }
            // "WindowAnimationTypeEnum.Full" as a value maps to id 2.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "WindowAnimationTypeEnum.Full", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 2;
                return true;
            }
            // Capital-S "String.Empty" maps to id 3. Ordinal comparison keeps it apart from
            // "string.Empty".
            if (((isReference == false) 
                        && (string.Equals(expressionText, "String.Empty", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 3;
                return true;
            }
            // "VisibilityEnum.Visible" as a value maps to id 4 here.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "VisibilityEnum.Visible", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 4;
                return true;
            }
            // The navigation constant maps to id 5.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "NavigationEnum.LicenseAgreementView", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 5;
                return true;
            }
            // The first reference text. It is matched only when isReference is true and the
            // writable Validate accepts the list, giving id 6.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "Configuration.LicenseAgreementUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 6;
                return true;
            }
            // "VisibilityEnum.Visible" appears again, here mapped to id 7.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "VisibilityEnum.Visible", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 7;
                return true;
            }
            // "InputMessageOut" as a reference maps to id 8. With isReference false, the same text
            // matches no check.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 8;
                return true;
            }
            // Another "VisibilityEnum.Visible" entry, mapped to id 9.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "VisibilityEnum.Visible", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 9;
                return true;
            }
            // A second reference entry for the license configuration member, mapped to id 10.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "Configuration.LicenseAgreementUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 10;
                return true;
            }
            // "InputMessageOut.Action" as a value maps to id 11.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 11;
                return true;
            }
            // The same Action text, mapped to id 12.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 12;
                return true;
            }
            // The ContentServiceExists path maps to id 13.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.InitConfiguration.ContentServiceExists", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 13;
                return true;
            }
            // An "InputMessageOut" reference entry, mapped to id 14.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 14;
                return true;
            }
            // "Configuration.RepositoryRoleUiConfiguration" as a value maps to id 15.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RepositoryRoleUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 15;
                return true;
            }
            // The Action text again, mapped to id 16.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 16;
                return true;
            }
            // An "InputMessageOut" reference entry, mapped to id 17.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 17;
                return true;
            }
            // The database configuration member maps to id 18.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.PostgreDatabaseUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 18;
                return true;
            }
            // The Action text, mapped to id 19.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 19;
                return true;
            }
            // The ContentServiceExists path again, mapped to id 20.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.InitConfiguration.ContentServiceExists", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 20;
                return true;
            }
            // The bare argument name "SkipUserValidation" as a value maps to id 21.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "SkipUserValidation", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 21;
                return true;
            }
            // An "InputMessageOut" reference entry, mapped to id 22.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 22;
                return true;
            }
            // The service-user configuration member maps to id 23.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.ServiceUserViewUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 23;
                return true;
            }
            // The Action text, mapped to id 24.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 24;
                return true;
            }
            // The fully qualified LaunchAction.Install text maps to id 25; a shorter spelling
            // would not match.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 25;
                return true;
            }
            // Lowercase "string.Empty" maps to id 26.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "string.Empty", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 26;
                return true;
            }
            // An "InputMessageOut" reference entry, mapped to id 27.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 27;
                return true;
            }
            // The host view configuration member maps to id 28.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.HostViewUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 28;
                return true;
            }
            // The Action text, mapped to id 29.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 29;
                return true;
            }
            // The negated UserIsAdmin text maps to id 30; the "!" must sit directly before
            // "Configuration" for ordinal equality.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "!Configuration.ServiceUserViewUiConfiguration.UserIsAdmin", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 30;
                return true;
            }
            // "Configuration.RepositoryRoleUiConfiguration" again, mapped to id 31.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RepositoryRoleUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 31;
                return true;
            }
            // An "InputMessageOut" reference entry, mapped to id 32.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "InputMessageOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 32;
                return true;
            }
            // The ready-to-install configuration member maps to id 33.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.ReadyToInstallUiConfiguration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 33;
                return true;
            }
            // The OR text maps to id 34 only if the spacing around "||" matches character for
            // character.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration.RepositoryRoleUiConfiguration.IsCentralRepository || Configuration.ServiceUserViewUiConfiguration.UserIsAdmin", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 34;
                return true;
            }
            // The Action text, mapped to id 35.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "InputMessageOut.Action", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 35;
                return true;
            }
            // "SetupConfigurationOut" as a reference is the last writable entry, mapped to id 36.
            if (((isReference == true) 
                        && (string.Equals(expressionText, "SetupConfigurationOut", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.Validate(locations, true, 0)))) {
                expressionId = 36;
                return true;
            }
            // The bare "Configuration" as a value maps to id 37.
            if (((isReference == false) 
                        && (string.Equals(expressionText, "Configuration", StringComparison.Ordinal) 
                        && global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)))) {
                expressionId = 37;
                return true;
            }
            // No check matched, whether through text, flag or a failed Validate; the caller
            // receives -1 with false.
            expressionId = -1;
            return false;
        }
        
        /// <summary>
        ///  Provides access to the LocationReferences collection. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            // Returns null for every id, including the 38 known ones.
            return null;
        }
        
        /// <summary>
        ///  Invoke ExpressionTree creation per ExpressionId. 
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) {
            // Id 0: builds a read-only context from location references alone, with its offset
            // left at 0, and returns the expression tree for the Hidden constant.
            if ((expressionId == 0)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr0GetTree();
            }
            // Id 1 returns the tree for the second Hidden constant.
            if ((expressionId == 1)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr1GetTree();
            }
            // Id 2 returns the tree for the Full animation constant.
            if ((expressionId == 2)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr2GetTree();
            }
            // Id 3 returns the tree for an empty string.
            if ((expressionId == 3)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr3GetTree();
            }
            // Id 4 returns the tree for VisibilityEnum.Visible.
            if ((expressionId == 4)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr4GetTree();
            }
            // Id 5 returns the tree for the navigation constant.
            if ((expressionId == 5)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr5GetTree();
            }
            // Id 6 uses the writable context type, matching the kind CanExecuteExpression
            // validated for this reference id.
            if ((expressionId == 6)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr6GetTree();
            }
            // Id 7 returns the tree for VisibilityEnum.Visible.
            if ((expressionId == 7)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr7GetTree();
            }
            // Id 8 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 8)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr8GetTree();
            }
            // Id 9 returns the tree for VisibilityEnum.Visible.
            if ((expressionId == 9)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr9GetTree();
            }
            // Id 10 returns the writable-context tree for the license configuration member.
            if ((expressionId == 10)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr10GetTree();
            }
            // Id 11 returns the tree for InputMessageOut.Action.
            if ((expressionId == 11)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr11GetTree();
            }
            // Id 12 returns the tree for InputMessageOut.Action.
            if ((expressionId == 12)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr12GetTree();
            }
            // Id 13 returns the tree for the ContentServiceExists path.
            if ((expressionId == 13)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr13GetTree();
            }
            // Id 14 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 14)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr14GetTree();
            }
            // Id 15 returns the tree for RepositoryRoleUiConfiguration.
            if ((expressionId == 15)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr15GetTree();
            }
            // Id 16 returns the tree for InputMessageOut.Action.
            if ((expressionId == 16)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr16GetTree();
            }
            // Id 17 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 17)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr17GetTree();
            }
            // Id 18 returns the tree for the database configuration member.
            if ((expressionId == 18)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr18GetTree();
            }
            // Id 19 returns the tree for InputMessageOut.Action.
            if ((expressionId == 19)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr19GetTree();
            }
            // Id 20 returns the tree for the ContentServiceExists path.
            if ((expressionId == 20)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr20GetTree();
            }
            // Id 21 returns the tree for the SkipUserValidation field.
            if ((expressionId == 21)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr21GetTree();
            }
            // Id 22 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 22)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr22GetTree();
            }
            // Id 23 returns the tree for the service-user configuration member.
            if ((expressionId == 23)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr23GetTree();
            }
            // Id 24 returns the tree for InputMessageOut.Action.
            if ((expressionId == 24)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr24GetTree();
            }
            // Id 25 returns the tree for LaunchAction.Install.
            if ((expressionId == 25)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr25GetTree();
            }
            // Id 26 returns the tree for an empty string.
            if ((expressionId == 26)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr26GetTree();
            }
            // Id 27 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 27)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr27GetTree();
            }
            // Id 28 returns the tree for the host view configuration member.
            if ((expressionId == 28)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr28GetTree();
            }
            // Id 29 returns the tree for InputMessageOut.Action.
            if ((expressionId == 29)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr29GetTree();
            }
            // Id 30 returns the tree for the negated UserIsAdmin.
            if ((expressionId == 30)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr30GetTree();
            }
            // Id 31 returns the tree for RepositoryRoleUiConfiguration.
            if ((expressionId == 31)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr31GetTree();
            }
            // Id 32 returns the writable-context tree for InputMessageOut.
            if ((expressionId == 32)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr32GetTree();
            }
            // Id 33 returns the tree for the ready-to-install member.
            if ((expressionId == 33)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr33GetTree();
            }
            // Id 34 returns the tree for the OR expression.
            if ((expressionId == 34)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr34GetTree();
            }
            // Id 35 returns the tree for InputMessageOut.Action.
            if ((expressionId == 35)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr35GetTree();
            }
            // Id 36 returns the writable-context tree for SetupConfigurationOut.
            if ((expressionId == 36)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1 context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1(locationReferences);
                return context.__Expr36GetTree();
            }
            // Id 37 returns the tree for Configuration as IViewConfiguration.
            if ((expressionId == 37)) {
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly context = new global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return context.__Expr37GetTree();
            }
            // Any other id yields null instead of a tree.
            return null;
        }
        
        /// <summary>
        /// Base of the writable context chain. It declares no workflow variables of its own. Its
        /// Validate accepts every list with an expected count of 0. Its constructors, forwarding
        /// helpers and virtual SetLocationsOffset give TypedDataContext1 a base that stores the
        /// same offset.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class ServerQuickInstallUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext {
            
            /// <summary>
            /// Static, so every instance shares it. Only Validate assigns it, and that value, 0,
            /// equals the default.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Receives the offset that TypedDataContext1.SetLocationsOffset pushes down, so both
            /// levels hold the same number.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Used for cached evaluation, with location references plus the activity context of
            /// the current run.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                // With true, the offset becomes Count minus 0, the whole count. TypedDataContext1
                // always passes false, so this branch never runs on its behalf.
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Used by the InvokeExpression overload that receives concrete Location objects.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                // Guarded for the same reason as the other constructor: the derived class passes
                // false and sets the offset itself.
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Used only to build expression trees. No offset is set, so locationsOffset keeps its
            /// default of 0.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Forwards to CompiledDataContext.GetDataContextActivities; InvokeExpression stores
            /// the result in dataContextActivities.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// Forwards all five arguments unchanged to the library's cache lookup.
            /// </summary>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Virtual so that TypedDataContext1 can record its own copy and then pass the same
            /// value down here.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Called by TypedDataContext1.Validate with validateLocationCount false, after the
            /// four named locations have been checked.
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount)
                {
                     
                    if ((locationReferences.Count < 0))
                    {
                        return false;
                    }
                     
                }
                 
                // Records zero because this level owns no locations; offset is not used in this
                // method.
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0.expectedLocationsCount = 0;
                // Reached for every list, so this level rejects none.
                return true;
            }
        }
        
        /// <summary>
        /// Base of the read-only chain, parallel to TypedDataContext0. It holds no variables,
        /// accepts every list and stores the offset that TypedDataContext1_ForReadOnly passes down.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext {
            
            /// <summary>
            /// A static count separate from TypedDataContext0's, so validating one chain does not
            /// change the other's count.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// Receives the offset from TypedDataContext1_ForReadOnly.SetLocationsOffset.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// Used for cached evaluation through slot 0 of the context array.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                // Skipped for the derived class, which passes false and computes its own offset.
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Used by the uncached InvokeExpression overload.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                // Runs only when a caller constructs this level directly with true, and then gives
                // offset equal to Count.
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// For tree building only; locationsOffset stays 0.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Forwards to GetDataContextActivities. InvokeExpression calls this helper on
            /// TypedDataContext0_ForReadOnly through the derived type that inherits it.
            /// </summary>
            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            /// <summary>
            /// Forwards unchanged to GetCompiledDataContextCache; the derived read-only class hides
            /// it with an identical static method.
            /// </summary>
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Virtual and overridden by TypedDataContext1_ForReadOnly, which keeps its own copy
            /// and then calls down here.
            /// </summary>
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }

            /// <summary>
            /// Reached from TypedDataContext1_ForReadOnly.Validate with validateLocationCount
            /// false.
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount)
                {
                     
                    if ((locationReferences.Count < 0))
                    {
                        return false;
                    }
                     
                }
                 
                // Zero expected locations at this level; the four argument slots are owned by the
                // derived class.
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                // Every list passes at this level, so the derived checks alone decide the result.
                return true;
            }
        }
        
        /// <summary>
        /// Writable data context for the nine reference ids. Its properties read and write the
        /// arguments at offset+1 to offset+3, and it copies the bool at offset+0 into a field
        /// around each access. Its getter and setter pairs become the two halves of the locations
        /// that InvokeExpression returns.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class ServerQuickInstallUIWF_TypedDataContext1 : global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0 {
            
            /// <summary>
            /// Set to 4 by Validate. Constructors subtract it from the location count, so an offset
            /// computed before any Validate call would use 0 and point past the end of the list.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// This level's own offset, used by every property index and by the SkipUserValidation
            /// copy.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// A copy of the bool at location offset+0, refreshed by GetValueTypeValues and written
            /// back by SetValueTypeValues.
            /// </summary>
            protected bool SkipUserValidation;
            
            /// <summary>
            /// Passes false so the base does not compute an offset from its own expected count of
            /// 0; this constructor then sets the shared offset itself.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    // For example, with 5 locations and an expected count of 4, the offset is 1,
                    // so the four arguments occupy indexes 1 to 4.
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Location-object form; the offset is computed the same way from the supplied count.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Tree-building form with no offset; the lambdas are only inspected, not run, so index
            /// positions do not matter here.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// Location offset+1, matching the name and type that Validate requires at that
            /// position.
            /// </summary>
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut {
                get {
                    // The cast to RunSetupConfiguration fails at run time if the location holds
                    // another type.
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((1 
                                    + this.locationsOffset))));
                }
                set {
                    // Writes straight into the workflow location, so the new value becomes the
                    // output argument's value.
                    this.SetVariableValue((1 
                                + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Location offset+2, the position Validate checks for the name InputMessageOut.
            /// </summary>
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    // A null stored value casts to null, so a later member access through this
                    // property throws NullReferenceException.
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 
                                    + this.locationsOffset))));
                }
                set {
                    // Replaces the value held at offset+2; this is what writes through ids 8, 14,
                    // 17, 22, 27 and 32 do.
                    this.SetVariableValue((2 
                                + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Location offset+3, checked by Validate for the name Configuration.
            /// </summary>
            protected Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration Configuration {
                get {
                    // Returns the shared configuration object, so assigning one of its members
                    // (ids 6 and 10) changes it for every reader.
                    return ((Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration)(this.GetVariableValue((3 
                                    + this.locationsOffset))));
                }
                set {
                    // Replaces the configuration value in the location.
                    this.SetVariableValue((3 
                                + this.locationsOffset), value);
                }
            }
            
            /// <summary>
            /// Hides the inherited helper with an identical forwarder so that InvokeExpression can
            /// call it through this type's name.
            /// </summary>
            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Keeps this level's copy and the base's copy equal.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                // Passes the same number down, so both levels index the same window of locations.
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// Builds the lambda for id 6 as data and hands it to RewriteExpressionTree;
            /// GetExpressionTreeForExpression returns the result.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>> expressionToCompile = () => this.Configuration.LicenseAgreementUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter, with no refresh of SkipUserValidation.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration __Expr6Get() {
                // Throws NullReferenceException if the Configuration location holds null.
                return this.Configuration.LicenseAgreementUiConfiguration;
            }
            
            /// <summary>
            /// Refreshes the bool copy first, then reads the member.
            /// </summary>
            public Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            /// <summary>
            /// Assigns a member of the configuration object; the Configuration location keeps the
            /// same object.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr6Set(Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value) {
                this.Configuration.LicenseAgreementUiConfiguration = value;
            }
            
            /// <summary>
            /// Refresh, assign, write back: the bool copy is loaded, the member is set, and the
            /// copy is stored again at offset+0.
            /// </summary>
            public void ValueType___Expr6Set(Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                // Writes back the bool copy that was loaded two lines earlier, so its location
                // ends holding the same value it started with.
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 8 is a lambda returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for the InputMessageOut value.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr8Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// Refreshes the bool copy and then returns the current message.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            /// <summary>
            /// Raw setter that replaces the value at offset+2.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// Full write path for id 8, with the value-type refresh before and the write-back
            /// after.
            /// </summary>
            public void ValueType___Expr8Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 10, identical in shape to id 6.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration>> expressionToCompile = () => this.Configuration.LicenseAgreementUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Reads the license configuration member for id 10.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration __Expr10Get() {
                return this.Configuration.LicenseAgreementUiConfiguration;
            }
            
            /// <summary>
            /// The refreshing getter for id 10.
            /// </summary>
            public Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            /// <summary>
            /// Assigns the member on the shared configuration object.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr10Set(Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value) {
                this.Configuration.LicenseAgreementUiConfiguration = value;
            }
            
            /// <summary>
            /// The write path for id 10; the order of refresh, assign and write-back matches id 6.
            /// </summary>
            public void ValueType___Expr10Set(Garvovex.Burn.Common.Config.LicenseAgreementUIConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 14, returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 14.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr14Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 14.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            /// <summary>
            /// Raw setter for id 14, replacing the value at offset+2.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// The full write path for id 14.
            /// </summary>
            public void ValueType___Expr14Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr14Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 17, returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 17.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr17Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 17.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            /// <summary>
            /// Raw setter for id 17.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr17Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// The full write path for id 17.
            /// </summary>
            public void ValueType___Expr17Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr17Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 22, returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 22.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr22Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 22.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }
            
            /// <summary>
            /// Raw setter for id 22.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr22Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// The full write path for id 22.
            /// </summary>
            public void ValueType___Expr22Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr22Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 27, returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 27.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr27Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 27.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }
            
            /// <summary>
            /// Raw setter for id 27.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr27Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// The full write path for id 27.
            /// </summary>
            public void ValueType___Expr27Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr27Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 32, returning InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr32GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> expressionToCompile = () => this.InputMessageOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 32.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Messaging.InputMessage __Expr32Get() {
                return this.InputMessageOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 32.
            /// </summary>
            public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr32Get() {
                this.GetValueTypeValues();
                return this.__Expr32Get();
            }
            
            /// <summary>
            /// Raw setter for id 32.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr32Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.InputMessageOut = value;
            }
            
            /// <summary>
            /// The full write path for id 32.
            /// </summary>
            public void ValueType___Expr32Set(Garvovex.Burn.Common.Messaging.InputMessage value) {
                this.GetValueTypeValues();
                this.__Expr32Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// The tree for id 36, returning SetupConfigurationOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr36GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.RunSetupConfiguration>> expressionToCompile = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter reading location offset+1.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr36Get() {
                return this.SetupConfigurationOut;
            }
            
            /// <summary>
            /// The refreshing getter for id 36.
            /// </summary>
            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr36Get() {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }
            
            /// <summary>
            /// Raw setter replacing the value at offset+1.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr36Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.SetupConfigurationOut = value;
            }
            
            /// <summary>
            /// The full write path for id 36: refresh, assign the setup configuration, then write
            /// the bool back.
            /// </summary>
            public void ValueType___Expr36Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr36Set(value);
                this.SetValueTypeValues();
            }
            
            /// <summary>
            /// Copies the bool at offset+0 into the field before every accessor runs. The unboxing
            /// cast throws if that location holds null or a non-bool.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.SkipUserValidation = ((bool)(this.GetVariableValue(this.locationsOffset)));
                // Lets the base chain refresh any value-type copies of its own after this level's
                // copy.
                base.GetValueTypeValues();
            }
            
            /// <summary>
            /// Stores the field back at offset+0 and then lets the base do the same, the reverse of
            /// GetValueTypeValues.
            /// </summary>
            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.SkipUserValidation);
                base.SetValueTypeValues();
            }

            /// <summary>
            /// Checks that the last four location references are, in order, SkipUserValidation
            /// (bool), SetupConfigurationOut, InputMessageOut and Configuration, with the stated
            /// types, and records 4 as the expected count for the constructors.
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount)
                {
                     
                    // Fewer than four references cannot hold all the arguments, so the list is
                    // rejected before any indexing.
                    if ((locationReferences.Count < 4))
                    {
                        return false;
                    }
                     
                    // The arguments are taken from the end of the list. With 6 references the
                    // offset is 2, so indexes 2, 3, 4 and 5 are checked.
                    offset = (locationReferences.Count - 4);
                }
                 
                // Stored before the name checks, so a list that fails a later check still leaves
                // the count at 4.
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1.expectedLocationsCount = 4;
                // Both the name and the exact type must match; a subtype at this position is
                // rejected.
                if (((locationReferences[(offset + 1)].Name != "SetupConfigurationOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                // Position offset+2 must be InputMessageOut of type InputMessage.
                if (((locationReferences[(offset + 2)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                // Position offset+3 must be Configuration of type
                // ServerQuickInstallUIConfiguration.
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration)))) {
                    return false;
                }
                // The first of the four positions, offset+0, is checked last and must be the bool
                // SkipUserValidation.
                if (((locationReferences[offset].Name != "SkipUserValidation") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                // Passes false so the base neither recounts nor shifts, and returns whatever the
                // base reports, which is true.
                return global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        /// <summary>
        /// Read-only data context for the 29 value ids. Its properties have getters only, and it
        /// has no SetValueTypeValues override, so evaluating through it never writes to a workflow
        /// location.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        private class ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly : global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly {
            
            /// <summary>
            /// Set to 4 by this class's Validate, separately from the writable chain's static
            /// count.
            /// </summary>
            private static int expectedLocationsCount;
            
            /// <summary>
            /// The offset used by this level's property indexes and by the bool copy.
            /// </summary>
            private int locationsOffset;
            
            /// <summary>
            /// A copy of the bool at offset+0, refreshed before each evaluation and never written
            /// back.
            /// </summary>
            protected bool SkipUserValidation;
            
            /// <summary>
            /// Passes false to the base for the same reason as the writable class, then computes
            /// the offset once here.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locations, global::System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    // For example, 4 locations give offset 0, so SkipUserValidation is read from
                    // index 0.
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Location-object form used by the uncached InvokeExpression overload.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            /// <summary>
            /// Tree-building form; the offset stays 0.
            /// </summary>
            public ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly(global::System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            /// <summary>
            /// A getter-only view of offset+1; this class has no way to change the setup
            /// configuration.
            /// </summary>
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((1 
                                    + this.locationsOffset))));
                }
            }
            
            /// <summary>
            /// A getter-only view of offset+2, read by every Action id.
            /// </summary>
            protected Garvovex.Burn.Common.Messaging.InputMessage InputMessageOut {
                get {
                    return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue((2 
                                    + this.locationsOffset))));
                }
            }
            
            /// <summary>
            /// A getter-only view of offset+3, the root of every configuration path the value ids
            /// read.
            /// </summary>
            protected Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration)(this.GetVariableValue((3 
                                    + this.locationsOffset))));
                }
            }
            
            /// <summary>
            /// Hides the base helper with an identical forwarder; InvokeExpression calls it through
            /// this type's name for slot 0.
            /// </summary>
            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, global::System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return global::System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            /// <summary>
            /// Keeps this level and the base on the same offset.
            /// </summary>
            public override void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            /// <summary>
            /// The tree for id 0, a constant lambda.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Returns the constant without touching any location.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr0Get() {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            /// <summary>
            /// The refresh reads offset+0 even though the constant does not depend on it.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            /// <summary>
            /// The tree for id 1, the same constant as id 0.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 1.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get() {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
            }
            
            /// <summary>
            /// Refreshing getter for id 1.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            /// <summary>
            /// The tree for id 2, the animation constant.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 2.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr2Get() {
                return global::Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.Full;
            }
            
            /// <summary>
            /// Refreshing getter for id 2.
            /// </summary>
            public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            /// <summary>
            /// The tree for id 3, returning string.Empty.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionToCompile = () => string.Empty;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 3.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr3Get() {
                return string.Empty;
            }
            
            /// <summary>
            /// Refreshing getter for id 3.
            /// </summary>
            public string ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            /// <summary>
            /// The tree for id 4, VisibilityEnum.Visible.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 4.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr4Get() {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            /// <summary>
            /// Refreshing getter for id 4.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            /// <summary>
            /// The tree for id 5, the navigation constant.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.NavigationEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.NavigationEnum.LicenseAgreementView;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 5.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.NavigationEnum __Expr5Get() {
                return global::Garvovex.Burn.Common.Enums.NavigationEnum.LicenseAgreementView;
            }
            
            /// <summary>
            /// Refreshing getter for id 5.
            /// </summary>
            public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            /// <summary>
            /// The tree for id 7, VisibilityEnum.Visible.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 7.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr7Get() {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            /// <summary>
            /// Refreshing getter for id 7.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            /// <summary>
            /// The tree for id 9, VisibilityEnum.Visible.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.VisibilityEnum>> expressionToCompile = () => global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 9.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr9Get() {
                return global::Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
            }
            
            /// <summary>
            /// Refreshing getter for id 9.
            /// </summary>
            public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            /// <summary>
            /// The tree for id 11, reading the Action member of InputMessageOut.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Throws NullReferenceException when no message is stored at offset+2.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr11Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 11.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            /// <summary>
            /// The tree for id 12, the same member access as id 11.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 12.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr12Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 12.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            /// <summary>
            /// The tree for id 13, a two-step member path ending in a bool.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToCompile = () => this.Configuration.InitConfiguration.ContentServiceExists;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Either null link on the path throws instead of yielding false.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return this.Configuration.InitConfiguration.ContentServiceExists;
            }
            
            /// <summary>
            /// Refreshing getter for id 13.
            /// </summary>
            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            /// <summary>
            /// The tree for id 15, returning the repository role configuration object.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expressionToCompile = () => this.Configuration.RepositoryRoleUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 15.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr15Get() {
                return this.Configuration.RepositoryRoleUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 15.
            /// </summary>
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            /// <summary>
            /// The tree for id 16, reading InputMessageOut.Action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 16.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr16Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 16.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            /// <summary>
            /// The tree for id 18, returning the database configuration member.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration>> expressionToCompile = () => this.Configuration.PostgreDatabaseUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 18.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration __Expr18Get() {
                return this.Configuration.PostgreDatabaseUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 18.
            /// </summary>
            public Garvovex.Burn.Common.Config.PostgreDatabaseUIConfiguration ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            /// <summary>
            /// The tree for id 19, reading InputMessageOut.Action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 19.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr19Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 19.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            /// <summary>
            /// The tree for id 20, the same path as id 13.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToCompile = () => this.Configuration.InitConfiguration.ContentServiceExists;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 20.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr20Get() {
                return this.Configuration.InitConfiguration.ContentServiceExists;
            }
            
            /// <summary>
            /// Refreshing getter for id 20.
            /// </summary>
            public bool ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }
            
            /// <summary>
            /// The tree for id 21 captures the field, not the location.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToCompile = () => this.SkipUserValidation;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// The raw getter returns whatever the field last held. Without a refresh, this may be
            /// the default false.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr21Get() {
                return this.SkipUserValidation;
            }
            
            /// <summary>
            /// The refresh loads the current argument value first, so id 21 reports the value for
            /// this run.
            /// </summary>
            public bool ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }
            
            /// <summary>
            /// The tree for id 23, returning the service-user configuration object.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration>> expressionToCompile = () => this.Configuration.ServiceUserViewUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 23.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration __Expr23Get() {
                return this.Configuration.ServiceUserViewUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 23.
            /// </summary>
            public Garvovex.Burn.Common.Config.ServiceUserViewUIConfiguration ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }
            
            /// <summary>
            /// The tree for id 24, reading InputMessageOut.Action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 24.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr24Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 24.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }
            
            /// <summary>
            /// The tree for id 25, the bootstrapper's Install launch action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> expressionToCompile = () => Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw constant getter for id 25.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr25Get() {
                return Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install;
            }
            
            /// <summary>
            /// Refreshing getter for id 25.
            /// </summary>
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr25Get() {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }
            
            /// <summary>
            /// The tree for id 26, returning string.Empty.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> expressionToCompile = () => string.Empty;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 26.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr26Get() {
                return string.Empty;
            }
            
            /// <summary>
            /// Refreshing getter for id 26.
            /// </summary>
            public string ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }
            
            /// <summary>
            /// The tree for id 28, returning the host view configuration member.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr28GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.HostViewUIConfiguration>> expressionToCompile = () => this.Configuration.HostViewUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 28.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.HostViewUIConfiguration __Expr28Get() {
                return this.Configuration.HostViewUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 28.
            /// </summary>
            public Garvovex.Burn.Common.Config.HostViewUIConfiguration ValueType___Expr28Get() {
                this.GetValueTypeValues();
                return this.__Expr28Get();
            }
            
            /// <summary>
            /// The tree for id 29, reading InputMessageOut.Action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr29GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 29.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr29Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 29.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr29Get() {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }
            
            /// <summary>
            /// The tree for id 30, a negated bool member.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr30GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToCompile = () => !this.Configuration.ServiceUserViewUiConfiguration.UserIsAdmin;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// UserIsAdmin true gives false. A null ServiceUserViewUiConfiguration throws rather
            /// than yielding a value.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr30Get() {
                return !this.Configuration.ServiceUserViewUiConfiguration.UserIsAdmin;
            }
            
            /// <summary>
            /// Refreshing getter for id 30.
            /// </summary>
            public bool ValueType___Expr30Get() {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }
            
            /// <summary>
            /// The tree for id 31, the same member as id 15.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr31GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration>> expressionToCompile = () => this.Configuration.RepositoryRoleUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 31.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration __Expr31Get() {
                return this.Configuration.RepositoryRoleUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 31.
            /// </summary>
            public Garvovex.Burn.Common.Config.RepositoryRoleUIConfiguration ValueType___Expr31Get() {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }
            
            /// <summary>
            /// The tree for id 33, returning the ready-to-install configuration member.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration>> expressionToCompile = () => this.Configuration.ReadyToInstallUiConfiguration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 33.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration __Expr33Get() {
                return this.Configuration.ReadyToInstallUiConfiguration;
            }
            
            /// <summary>
            /// Refreshing getter for id 33.
            /// </summary>
            public Garvovex.Burn.Common.Config.ReadyToInstallUIConfiguration ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }
            
            /// <summary>
            /// The tree for id 34, an OR of two configuration flags.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr34GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> expressionToCompile = () => this.Configuration.RepositoryRoleUiConfiguration.IsCentralRepository || this.Configuration.ServiceUserViewUiConfiguration.UserIsAdmin;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Short-circuits: with IsCentralRepository true, the service-user side is not read, so
            /// a null there throws only when the first flag is false.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr34Get() {
                return (this.Configuration.RepositoryRoleUiConfiguration.IsCentralRepository || this.Configuration.ServiceUserViewUiConfiguration.UserIsAdmin);
            }
            
            /// <summary>
            /// Refreshing getter for id 34.
            /// </summary>
            public bool ValueType___Expr34Get() {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }
            
            /// <summary>
            /// The tree for id 35, reading InputMessageOut.Action.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Enums.ButtonEnum>> expressionToCompile = () => this.InputMessageOut.Action;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Raw getter for id 35.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Enums.ButtonEnum __Expr35Get() {
                return this.InputMessageOut.Action;
            }
            
            /// <summary>
            /// Refreshing getter for id 35.
            /// </summary>
            public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }
            
            /// <summary>
            /// The tree for id 37, returning Configuration under the IViewConfiguration type.
            /// </summary>
            internal System.Linq.Expressions.Expression __Expr37GetTree() {
                System.Linq.Expressions.Expression<System.Func<global::Garvovex.Burn.Common.Config.IViewConfiguration>> expressionToCompile = () => this.Configuration;
                return this.RewriteExpressionTree(expressionToCompile);
            }
            
            /// <summary>
            /// Returns the stored configuration object unchanged, typed by its interface.
            /// </summary>
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr37Get() {
                return this.Configuration;
            }
            
            /// <summary>
            /// Refreshing getter for id 37.
            /// </summary>
            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr37Get() {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }
            
            /// <summary>
            /// Loads the bool copy from offset+0 before each value read. The unboxing throws if
            /// that location does not hold a bool.
            /// </summary>
            protected override void GetValueTypeValues() {
                this.SkipUserValidation = ((bool)(this.GetVariableValue(this.locationsOffset)));
                // Lets the base refresh its own copies too; with no write-back counterpart, the
                // values flow one way only.
                base.GetValueTypeValues();
            }

            /// <summary>
            /// Applies the same four-position check as the writable class's Validate, and stores
            /// this class's own expected count of 4.
            /// </summary>
            public static bool Validate(System.Collections.Generic.IList<global::System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (validateLocationCount)
                {
                     
                    // Lists shorter than four are rejected before any index is read.
                    if ((locationReferences.Count < 4))
                    {
                        return false;
                    }
                     
                    // The arguments are the last four entries; for example, 7 references give
                    // offset 3.
                    offset = (locationReferences.Count - 4);
                }
                 
                // Assigned before the name checks, so the count is set even when validation later
                // fails.
                global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 4;
                // Position offset+1 must match both the name and the exact type.
                if (((locationReferences[(offset + 1)].Name != "SetupConfigurationOut") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                // Position offset+2 must be the InputMessage argument.
                if (((locationReferences[(offset + 2)].Name != "InputMessageOut") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage)))) {
                    return false;
                }
                // Position offset+3 must be the configuration argument.
                if (((locationReferences[(offset + 3)].Name != "Configuration") 
                            || (locationReferences[(offset + 3)].Type != typeof(Garvovex.Burn.Common.Config.ServerQuickInstallUIConfiguration)))) {
                    return false;
                }
                // Position offset+0 is checked last, for the bool argument.
                if (((locationReferences[offset].Name != "SkipUserValidation") 
                            || (locationReferences[offset].Type != typeof(bool)))) {
                    return false;
                }
                // The read-only base accepts every list, so this returns true once the four checks
                // pass.
                return global::Garvovex.Burn.WF.Common.Install.ServerQuickInstallUIWF.ServerQuickInstallUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
