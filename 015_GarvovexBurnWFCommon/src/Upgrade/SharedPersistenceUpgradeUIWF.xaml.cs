namespace Garvovex.Burn.WF.Common.Upgrade
{
    using System;
    using System.Activities;
    using System.Activities.Expressions;
    using System.Activities.Validation;
    using System.Activities.XamlIntegration;
    using System.Diagnostics;
    using System.ComponentModel;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common.Messaging;
    using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
    using Garvovex.Burn.Common.Sense.ConfigDepricated;
    
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class SharedPersistenceUpgradeUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        
        private System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration> _Configuration;
        
        private System.Activities.OutArgument<Garvovex.Burn.Common.Messaging.InputMessage> _InputMessageOut;
        
        private System.Activities.OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> _SetupConfiguration;
        
        private System.Activities.OutArgument<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration> _SharedPersistenceConfig;
        
        private System.Activities.InArgument<bool> _SkipUserValidation;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(SharedPersistenceUpgradeUIWF), this);
isInitialized = true;
        }
        
        private bool forImplementation = true;
        #pragma warning disable 169
private global::System.Activities.Activity rootActivity;
#pragma warning restore 169
#pragma warning disable 169
private object dataContextActivities;
#pragma warning restore 169
        private bool _contentLoaded;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public SharedPersistenceUpgradeUIWF()
        {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.SharedPersistenceUpgradeUiConfiguration> Configuration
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
        
        public System.Activities.OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfiguration
        {
            get
            {
                return this._SetupConfiguration;
            }
            set
            {
                this._SetupConfiguration = value;
            }
        }
        
        public System.Activities.OutArgument<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration> SharedPersistenceConfig
        {
            get
            {
                return this._SharedPersistenceConfig;
            }
            set
            {
                this._SharedPersistenceConfig = value;
            }
        }
        
        public System.Activities.InArgument<bool> SkipUserValidation
        {
            get
            {
                return this._SkipUserValidation;
            }
            set
            {
                this._SkipUserValidation = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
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
            string resourceLocater = this.FindResource();
            System.IO.Stream stream = typeof(SharedPersistenceUpgradeUIWF).Assembly.GetManifestResourceStream(resourceLocater);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schema = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings xamlSettings = new System.Xaml.XamlXmlReaderSettings();
                xamlSettings.LocalAssembly = typeof(SharedPersistenceUpgradeUIWF).Assembly;
                xamlSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(reader, schema, xamlSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(SharedPersistenceUpgradeUIWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schema, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resources = typeof(SharedPersistenceUpgradeUIWF).Assembly.GetManifestResourceNames();
            for (int resourceIndex = 0; (resourceIndex < resources.Length); resourceIndex = (resourceIndex + 1)) {
                string resourceName = resources[resourceIndex];
                if ((resourceName.Contains(".SharedPersistenceUpgradeUIWF.g.xaml") || resourceName.Equals("SharedPersistenceUpgradeUIWF.g.xaml"))) {
                    return resourceName;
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
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return "C#";
        }
    }
}
