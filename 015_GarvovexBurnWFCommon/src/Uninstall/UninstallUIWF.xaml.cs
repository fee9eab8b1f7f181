namespace Garvovex.Burn.WF.Common.Uninstall
{
	using System;
	using System.Activities;
	using System.Runtime.InteropServices;
	using Garvovex.Burn.Common.Config;
	using Garvovex.Burn.Common.Messaging;
	using Garvovex.Burn.Common.Sense.ConfigDepricated;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class UninstallUIWF : Activity, System.ComponentModel.ISupportInitialize
	{
		private bool _contentLoaded;

		private InArgument<bool> _ArpUninstall;

		private InArgument<UninstallUIConfiguration> _Configuration;

		private InOutArgument<InputMessage> _InputMessageOut;

		private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;

		private InOutArgument<ProgressUIConfiguration> _ProgressConfig;

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized)
				return;
			System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(UninstallUIWF), (object)this);
			isInitialized = true;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		public UninstallUIWF()
		{
			this.InitializeComponent();
		}

		public InArgument<bool> ArpUninstall
		{
			get
			{
				return this._ArpUninstall;
			}
			set
			{
				this._ArpUninstall = value;
			}
		}

		public InArgument<UninstallUIConfiguration> Configuration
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

		public InOutArgument<InputMessage> InputMessageOut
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

		public OutArgument<RunSetupConfiguration> SetupConfigurationOut
		{
			get
			{
				return this._SetupConfigurationOut;
			}
			set
			{
				this._SetupConfigurationOut = value;
			}
		}

		public InOutArgument<ProgressUIConfiguration> ProgressConfig
		{
			get
			{
				return this._ProgressConfig;
			}
			set
			{
				this._ProgressConfig = value;
			}
		}

		[System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
				return;
			_contentLoaded = true;
			bool isInitialized = false;
			this.BeforeInitializeComponent(ref isInitialized);
			if (isInitialized)
				return;
			string resourceLocator = this.FindResource();
			System.IO.Stream stream = typeof(UninstallUIWF).Assembly.GetManifestResourceStream(resourceLocator);
			System.Xml.XmlReader reader = null;
			System.Xaml.XamlReader xamlReader = null;
			System.Xaml.XamlObjectWriter objectWriter = null;
			try
			{
				System.Xaml.XamlSchemaContext xamlSchemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				reader = System.Xml.XmlReader.Create(stream);
				System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings() {LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true};
				xamlReader = new System.Xaml.XamlXmlReader(reader, xamlSchemaContext, xamlXmlReaderSettings);
				System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings() {RootObjectInstance = (object)(this), AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(UninstallUIWF))};
				objectWriter = new System.Xaml.XamlObjectWriter(xamlSchemaContext, xamlObjectWriterSettings);
				System.Xaml.XamlServices.Transform(xamlReader, objectWriter);
			}
			finally
			{
				if (reader != null)
				{
					((System.IDisposable)reader).Dispose();
				}
				if (xamlReader != null)
				{
					((System.IDisposable)xamlReader).Dispose();
				}
				if (objectWriter != null)
				{
					((System.IDisposable)objectWriter).Dispose();
				}
			}
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		private string FindResource()
		{
			foreach (string resourceName in typeof(UninstallUIWF).Assembly.GetManifestResourceNames())
			{
				if (resourceName.Contains(".UninstallUIWF.g.xaml") || (resourceName.Equals("UninstallUIWF.g.xaml")))
				{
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
			InitializeComponent();
		}
	}
}
