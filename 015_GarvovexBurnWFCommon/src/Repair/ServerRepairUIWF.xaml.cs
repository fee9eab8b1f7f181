namespace Garvovex.Burn.WF.Common.Repair
{
	using System;
	using System.Activities;
	using System.Runtime.InteropServices;
	using Garvovex.Burn.Common.Config;
	using Garvovex.Burn.Common.Messaging;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class ServerRepairUIWF : Activity, System.ComponentModel.ISupportInitialize
	{
		private bool _contentLoaded;

		private InArgument<RepairUIConfiguration> _Configuration;

		private OutArgument<InputMessage> _InputMessageOut;

		private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;

		private OutArgument<bool> _StartServicesWhenInstallationHasCompleted;

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized)
				return;
			System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(ServerRepairUIWF), (object)this);
			isInitialized = true;
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		public ServerRepairUIWF()
		{
			this.InitializeComponent();
		}

		public InArgument<RepairUIConfiguration> Configuration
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

		public OutArgument<bool> StartServicesWhenInstallationHasCompleted
		{
			get
			{
				return this._StartServicesWhenInstallationHasCompleted;
			}
			set
			{
				this._StartServicesWhenInstallationHasCompleted = value;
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
			System.IO.Stream stream = typeof(ServerRepairUIWF).Assembly.GetManifestResourceStream(resourceLocator);
			System.Xml.XmlReader reader = null;
			System.Xaml.XamlReader xamlReader = null;
			System.Xaml.XamlObjectWriter objectWriter = null;
			try
			{
				System.Xaml.XamlSchemaContext xamlSchemaContext = global::XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				reader = System.Xml.XmlReader.Create(stream);
				System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings() {LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true};
				xamlReader = new System.Xaml.XamlXmlReader(reader, xamlSchemaContext, xamlXmlReaderSettings);
				System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings() {RootObjectInstance = (object)(this), AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ServerRepairUIWF))};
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
			foreach (string resourceName in typeof(ServerRepairUIWF).Assembly.GetManifestResourceNames())
			{
				if (resourceName.Contains(".ServerRepairUIWF.g.xaml") || (resourceName.Equals("ServerRepairUIWF.g.xaml")))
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
