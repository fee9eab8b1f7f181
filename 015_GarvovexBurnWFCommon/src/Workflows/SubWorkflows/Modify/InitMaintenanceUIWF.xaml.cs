using Garvovex.Burn.Common.Sense.ConfigDepricated;
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Garvovex.Burn.WF.Common.Workflows.SubWorkflows.Modify
{
	[ComVisible(false)]
	public class InitMaintenanceUIWF : Activity, ISupportInitialize
	{
		private bool _contentLoaded;
		private InArgument<MaintenanceUIConfiguration> _Configuration;
		private InArgument<bool> _HasUi;
		public InArgument<MaintenanceUIConfiguration> Configuration
		{
			get { return _Configuration; }
			set { _Configuration = value; }
		}

		public InArgument<bool> HasUi
		{
			get { return _HasUi; }
			set { _HasUi = value; }
		}

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized) {
				return;
			}
			ActivityXamlServices.InitializeComponent(typeof(InitMaintenanceUIWF), this);
			isInitialized = true;
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public InitMaintenanceUIWF()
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
			System.IO.Stream sourceStream = typeof(InitMaintenanceUIWF).Assembly.GetManifestResourceStream(resourceName);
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
				xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InitMaintenanceUIWF));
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
			string[] resources = typeof(InitMaintenanceUIWF).Assembly.GetManifestResourceNames();
			for (int i = 0; i < resources.Length; i++) {
				if (resources[i].Contains(".InitMaintenanceUIWF.g.xaml") || resources[i].Equals("InitMaintenanceUIWF.g.xaml")) {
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
