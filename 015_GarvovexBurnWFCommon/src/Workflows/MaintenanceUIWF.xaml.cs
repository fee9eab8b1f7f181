namespace Garvovex.Burn.WF.Common.Workflows
{
    using System;
    using System.Activities;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Activities.XamlIntegration;
    using System.Xaml;
    using System.Xml;
    using Garvovex.Burn.Common.Config;

    /// <summary>
    /// MaintenanceUI - Workflow to handle Maintenance UI
    /// </summary>
    [ComVisible(false)]
    public class MaintenanceUIWF : Activity, ISupportInitialize
    {
        private bool _contentLoaded;

        private InArgument<IViewConfiguration> _ViewConfiguration;

        /// <summary>
        /// Initializes a new instance of the MaintenanceUIWF class.
        /// </summary>
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public MaintenanceUIWF()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the ViewConfiguration argument.
        /// </summary>
        public InArgument<IViewConfiguration> ViewConfiguration
        {
            get
            {
                return this._ViewConfiguration;
            }
            set
            {
                this._ViewConfiguration = value;
            }
        }

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }

            ActivityXamlServices.InitializeComponent(typeof(MaintenanceUIWF), this);
            isInitialized = true;
        }

        /// <summary>
        /// InitializeComponent.
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }

            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized)
            {
                return;
            }

            string resourceName = this.FindResource();
            Stream resourceStream = typeof(MaintenanceUIWF).Assembly.GetManifestResourceStream(resourceName);
            XmlReader xmlReader = null;
            XamlReader xamlReader = null;
            XamlObjectWriter xamlObjectWriter = null;
            try
            {
                XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = XmlReader.Create(resourceStream);
                XamlXmlReaderSettings settings = new XamlXmlReaderSettings();
                settings.LocalAssembly = Assembly.GetExecutingAssembly();
                settings.AllowProtectedMembersOnRoot = true;
                xamlReader = new XamlXmlReader(xmlReader, schemaContext, settings);
                XamlObjectWriterSettings objectWriterSettings = new XamlObjectWriterSettings();
                objectWriterSettings.RootObjectInstance = this;
                objectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(MaintenanceUIWF));
                xamlObjectWriter = new XamlObjectWriter(schemaContext, objectWriterSettings);
                XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((IDisposable)(xmlReader)).Dispose();
                }

                if (xamlReader != null)
                {
                    ((IDisposable)(xamlReader)).Dispose();
                }

                if (xamlObjectWriter != null)
                {
                    ((IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            foreach (string manifestResourceName in typeof(MaintenanceUIWF).Assembly.GetManifestResourceNames())
            {
                if (manifestResourceName.Contains(".MaintenanceUIWF.g.xaml") || manifestResourceName.Equals("MaintenanceUIWF.g.xaml"))
                {
                    return manifestResourceName;
                }
            }

            throw new InvalidOperationException("Resource not found.");
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
    }
}
