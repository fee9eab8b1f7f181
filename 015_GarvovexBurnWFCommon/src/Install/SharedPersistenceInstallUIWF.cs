using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xaml;
using System.Xml;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
using Garvovex.Burn.Common.Sense.ConfigDepricated;

namespace Garvovex.Burn.WF.Common.Install
{
    [ComVisible(false)]
    public partial class SharedPersistenceInstallUIWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private bool _contentLoaded;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private InArgument<SharedPersistenceInstallUiConfiguration> _Configuration;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private OutArgument<InputMessage> _InputMessageOut;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private OutArgument<RunSetupConfiguration> _SetupConfiguration;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private OutArgument<SharedPersistenceConfiguration> _SharedPersistenceConfig;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private InArgument<bool> _SkipUserValidation;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(SharedPersistenceInstallUIWF), this);
            isInitialized = true;
        }

        private Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public SharedPersistenceInstallUIWF() {
            this.InitializeComponent();
        }

        public InArgument<SharedPersistenceInstallUiConfiguration> Configuration
        {
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            get
            {
                return this._Configuration;
            }
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            set
            {
                this._Configuration = value;
            }
        }
        
        public OutArgument<InputMessage> InputMessageOut
        {
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            get
            {
                return this._InputMessageOut;
            }
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            set
            {
                this._InputMessageOut = value;
            }
        }
        
        public OutArgument<RunSetupConfiguration> SetupConfiguration
        {
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            get
            {
                return this._SetupConfiguration;
            }
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            set
            {
                this._SetupConfiguration = value;
            }
        }
        
        public OutArgument<SharedPersistenceConfiguration> SharedPersistenceConfig
        {
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            get
            {
                return this._SharedPersistenceConfig;
            }
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            set
            {
                this._SharedPersistenceConfig = value;
            }
        }
        
        public InArgument<bool> SkipUserValidation
        {
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            get
            {
                return this._SkipUserValidation;
            }
            [GeneratedCode("XamlBuildTask", "16.0.0.0")]
            set
            {
                this._SkipUserValidation = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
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
            string resourceName = this.FindResource();
			Stream stream = typeof(SharedPersistenceInstallUIWF).Assembly.GetManifestResourceStream(resourceName);
			System.Xml.XmlReader reader = null;
			XamlReader xamlReader = null;
			System.Xaml.XamlObjectWriter objectWriter = null;
			try {
                XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				reader = System.Xml.XmlReader.Create(stream);
                XamlXmlReaderSettings settings = new XamlXmlReaderSettings();
                settings.LocalAssembly = Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
				xamlReader = new XamlXmlReader(reader, context, settings);
                XamlObjectWriterSettings writerSettings = new XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(SharedPersistenceInstallUIWF));
				objectWriter = new XamlObjectWriter(context, writerSettings);
                XamlServices.Transform (xamlReader, objectWriter);
			}
			finally {
				if ((reader != null)) {
					((IDisposable)(reader)).Dispose();
				}
				if ((xamlReader != null)) {
					((IDisposable)(xamlReader)).Dispose();
				}
				if ((objectWriter != null)) {
					((IDisposable)(objectWriter)).Dispose();
				}
			}
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(SharedPersistenceInstallUIWF).Assembly.GetManifestResourceNames ();
            foreach (string resourceName in resourceNames) {
                if (resourceName.Contains (".SharedPersistenceInstallUIWF.g.xaml") || resourceName.Equals ("SharedPersistenceInstallUIWF.g.xaml")) {
                    return resourceName;
                }
            }
            throw new System.InvalidOperationException ("Resource not found.");
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.BeginInit() {
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void ISupportInitialize.EndInit() {
            this.InitializeComponent ();
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string GetLanguage() {
            return "C#";
        }
    }
}
