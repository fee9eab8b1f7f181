using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Garvovex.Burn.WF.Common.Workflows.SubWorkflows.Maintenance
{
	[ComVisible(false)]
	public class ServerMaintenanceUIWF : Activity, ISupportInitialize
	{
		private bool _contentLoaded;
		private OutArgument<InputMessage> _InputMessageOut;
		private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;
		private InOutArgument<ProgressUIConfiguration> _ProgressConfiguration;
		private InArgument<ServerMaintenanceUIConfiguration> _Configuration;
		private OutArgument<bool> _StartServicesWhenInstallationHasCompleted;
		private OutArgument<bool> _PatchExistsOut;
		public OutArgument<InputMessage> InputMessageOut
		{
			get { return _InputMessageOut; }
			set { _InputMessageOut = value; }
		}

		public OutArgument<RunSetupConfiguration> SetupConfigurationOut
		{
			get { return _SetupConfigurationOut; }
			set { _SetupConfigurationOut = value; }
		}

		public InOutArgument<ProgressUIConfiguration> ProgressConfiguration
		{
			get { return _ProgressConfiguration; }
			set { _ProgressConfiguration = value; }
		}

		public InArgument<ServerMaintenanceUIConfiguration> Configuration
		{
			get { return _Configuration; }
			set { _Configuration = value; }
		}

		public OutArgument<bool> StartServicesWhenInstallationHasCompleted
		{
			get { return _StartServicesWhenInstallationHasCompleted; }
			set { _StartServicesWhenInstallationHasCompleted = value; }
		}

		public OutArgument<bool> PatchExistsOut
		{
			get { return _PatchExistsOut; }
			set { _PatchExistsOut = value; }
		}

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized) {
				return;
			}
			ActivityXamlServices.InitializeComponent(typeof(ServerMaintenanceUIWF), this);
			isInitialized = true;
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public ServerMaintenanceUIWF()
		{
			InitializeComponent();
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded) {
				return;
			}
			_contentLoaded = true;
			bool isInitialized = false;
			BeforeInitializeComponent(ref isInitialized);
			if (isInitialized) {
				return;
			}
			string resourceName = FindResource();
			System.IO.Stream sourceStream = typeof(ServerMaintenanceUIWF).Assembly.GetManifestResourceStream(resourceName);
			System.Xml.XmlReader xmlReader = null;
			System.Xaml.XamlReader activityReader = null;
			System.Xaml.XamlObjectWriter activityWriter = null;
			try {
				System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				xmlReader = System.Xml.XmlReader.Create(sourceStream);
				System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
				xamlXmlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
				activityReader = new System.Xaml.XamlXmlReader(xmlReader, context, xamlXmlReaderSettings);
				System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
				xamlObjectWriterSettings.RootObjectInstance = this;
				xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ServerMaintenanceUIWF));
				activityWriter = new System.Xaml.XamlObjectWriter(context, xamlObjectWriterSettings);
				System.Xaml.XamlServices.Transform(activityReader, activityWriter);
			} finally {
				if (xmlReader != null) ((IDisposable)xmlReader).Dispose();
				if (activityReader != null) ((IDisposable)activityReader).Dispose();
				if (activityWriter != null) ((IDisposable)activityWriter).Dispose();
			}
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		private string FindResource()
		{
			string[] resources = typeof(ServerMaintenanceUIWF).Assembly.GetManifestResourceNames();
			for (int i = 0; i < resources.Length; i++) {
				if (resources[i].Contains(".ServerMaintenanceUIWF.g.xaml") || resources[i].Equals("ServerMaintenanceUIWF.g.xaml")) {
					return resources[i];
				}
			}
			throw new System.InvalidOperationException("Resource not found.");
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		void System.ComponentModel.ISupportInitialize.BeginInit()
		{}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		void System.ComponentModel.ISupportInitialize.EndInit()
		{
			InitializeComponent();
		}
	}
}
