using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Garvovex.Burn.WF.Common.Workflows.SubWorkflows.Dialog
{
	[ComVisible(false)]
	public class HostViewUIWF : Activity, ISupportInitialize
	{
		private bool _contentLoaded;
		private InArgument<HostViewUIConfiguration> _Configuration;
		private OutArgument<InputMessage> _InputMessageOut;
		private InArgument<LaunchAction> _PendingLaunchAction;
		private InArgument<string> _InstalledVersion;
		public InArgument<HostViewUIConfiguration> Configuration
		{
			get { return _Configuration; }
			set { _Configuration = value; }
		}

		public OutArgument<InputMessage> InputMessageOut
		{
			get { return _InputMessageOut; }
			set { _InputMessageOut = value; }
		}

		public InArgument<LaunchAction> PendingLaunchAction
		{
			get { return _PendingLaunchAction; }
			set { _PendingLaunchAction = value; }
		}

		public InArgument<string> InstalledVersion
		{
			get { return _InstalledVersion; }
			set { _InstalledVersion = value; }
		}

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized) {
				return;
			}
			ActivityXamlServices.InitializeComponent(typeof(HostViewUIWF), this);
			isInitialized = true;
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public HostViewUIWF()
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
			System.IO.Stream sourceStream = typeof(HostViewUIWF).Assembly.GetManifestResourceStream(resourceName);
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
				xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(HostViewUIWF));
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
			string[] resources = typeof(HostViewUIWF).Assembly.GetManifestResourceNames();
			for (int i = 0; i < resources.Length; i++) {
				if (resources[i].Contains(".HostViewUIWF.g.xaml") || resources[i].Equals("HostViewUIWF.g.xaml")) {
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
