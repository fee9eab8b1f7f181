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
	public class WelcomeWF : Activity, ISupportInitialize
	{
		private bool _contentLoaded;
		private InArgument<WelcomeUIConfiguration> _Configuration;
		private InOutArgument<InputMessage> _InputMessageOut;
		private InArgument<bool> _ShouldDisplay;
		public InArgument<WelcomeUIConfiguration> Configuration
		{
			get { return _Configuration; }
			set { _Configuration = value; }
		}

		public InOutArgument<InputMessage> InputMessageOut
		{
			get { return _InputMessageOut; }
			set { _InputMessageOut = value; }
		}

		public InArgument<bool> ShouldDisplay
		{
			get { return _ShouldDisplay; }
			set { _ShouldDisplay = value; }
		}

		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized) {
				return;
			}
			ActivityXamlServices.InitializeComponent(typeof(WelcomeWF), this);
			isInitialized = true;
		}

		[GeneratedCode("XamlBuildTask", "16.0.0.0")]
		public WelcomeWF()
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
			System.IO.Stream sourceStream = typeof(WelcomeWF).Assembly.GetManifestResourceStream(resourceName);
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
				xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(WelcomeWF));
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
			string[] resources = typeof(WelcomeWF).Assembly.GetManifestResourceNames();
			for (int i = 0; i < resources.Length; i++) {
				if (resources[i].Contains(".WelcomeUIWF.g.xaml") || resources[i].Equals("WelcomeUIWF.g.xaml")) {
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
