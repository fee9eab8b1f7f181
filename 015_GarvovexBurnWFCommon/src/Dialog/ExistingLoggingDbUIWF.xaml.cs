using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.InteropServices;

using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Sense.Constants;
using Garvovex.Burn.Common.Enums;


namespace Garvovex.Burn.WF.Common.Dialog
{

	[ComVisible(false)]
	public class ExistingLoggingDbUIWF : Activity, ISupportInitialize, ICompiledExpressionRoot
	{
		
		private bool _contentLoaded;
		
		private InArgument<ExistingLoggingDatabaseUIConfiguration> _Configuration;
		
		private InOutArgument<InputMessage> _InputMessage;
		
		private Activity rootActivity;
		
		private object dataContextActivities;
		
		/// <summary>
		/// BeforeInitializeComponent
		/// </summary>
		private void BeforeInitializeComponent(ref Boolean isInitialized)
		{
			if (isInitialized)
			{
				return;
			}
			ActivityXamlServices.InitializeComponent(typeof(Garvovex.Burn.WF.Common.Dialog.ExistingLoggingDbUIWF), this);
			isInitialized = true;
		}
		
		private bool forImplementation = true;
		
		/// <summary>
		/// ExistingLoggingDbUIWF
		/// </summary>
		[GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		public ExistingLoggingDbUIWF()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Configuration
		/// </summary>
		public InArgument<ExistingLoggingDatabaseUIConfiguration> Configuration
		{
			[DebuggerNonUserCode]
			get
			{
				return _Configuration;
			}
			[DebuggerNonUserCode]
			set
			{
				_Configuration = value;
			}
		}
		
		/// <summary>
		/// InputMessage
		/// </summary>
		public InOutArgument<InputMessage> InputMessage
		{
			[DebuggerNonUserCode]
			get
			{
				return _InputMessage;
			}
			[DebuggerNonUserCode]
			set
			{
				_InputMessage = value;
			}
		}
		
		/// <summary>
		/// InitializeComponent
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
			{
				return;
			}
			_contentLoaded = true;
			Boolean isInitialized = false;
			this.BeforeInitializeComponent(ref isInitialized);
			if (isInitialized)
			{
				return;
			}
			string resourceLocator = this.FindResource();
			System.IO.Stream stream = typeof(Garvovex.Burn.WF.Common.Dialog.ExistingLoggingDbUIWF).Assembly.GetManifestResourceStream(resourceLocator);
			System.Xml.XmlReader xmlReader = null;
			System.Xaml.XamlReader xamlReader = null;
			System.Xaml.XamlObjectWriter xamlObjectWriter = null;
			try
			{
				System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
				xmlReader = System.Xml.XmlReader.Create(stream);
				System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
				readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				readerSettings.AllowProtectedMembersOnRoot = true;
				xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, readerSettings);
				System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
				writerSettings.RootObjectInstance = this;
				writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(Garvovex.Burn.WF.Common.Dialog.ExistingLoggingDbUIWF));
				xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
				System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter);
			}
			finally
			{
				if (xmlReader != null)
				{
					((IDisposable)xmlReader).Dispose();
				}
				if (xamlReader != null)
				{
					((IDisposable)xamlReader).Dispose();
				}
				if (xamlObjectWriter != null)
				{
					((IDisposable)xamlObjectWriter).Dispose();
				}
			}
		}
		
		/// <summary>
		/// FindResource
		/// </summary>
		[GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		private string FindResource()
		{
			string[] resourceNames = typeof(Garvovex.Burn.WF.Common.Dialog.ExistingLoggingDbUIWF).Assembly.GetManifestResourceNames();
			for (int i = 0; (i < resourceNames.Length); i = (i + 1))
			{
				if ((resourceNames[i].Contains(".ExistingLoggingDbUIWF.g.xaml") || resourceNames[i].Equals("ExistingLoggingDbUIWF.g.xaml")))
				{
					return resourceNames[i];
				}
			}
			throw new System.InvalidOperationException("Resource not found.");
		}
		
		/// <summary>
		/// System.ComponentModel.ISupportInitialize.BeginInit
		/// </summary>
		[GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		void ISupportInitialize.BeginInit()
		{
		}
		
		/// <summary>
		/// System.ComponentModel.ISupportInitialize.EndInit
		/// </summary>
		[GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
		void ISupportInitialize.EndInit()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// GetLanguage
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string GetLanguage()
		{
			return "C#";
		}
		
		/// <summary>
		/// InvokeExpression
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
		{
			if ((rootActivity == null))
			{
				rootActivity = this;
			}
			if ((this.dataContextActivities == null))
			{
				this.dataContextActivities = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, this.forImplementation);
			}
			if ((expressionId == 0))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr0Get();
			}
			if ((expressionId == 1))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr1Get();
			}
			if ((expressionId == 2))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr2Get();
			}
			if ((expressionId == 3))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr3Get();
			}
			if ((expressionId == 4))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr4Get();
			}
			if ((expressionId == 5))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext1 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext1.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext1.ValueType___Expr5Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 6))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr6Get();
			}
			if ((expressionId == 7))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext2 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext2.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext2.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext2.ValueType___Expr7Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 8))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr8Get();
			}
			if ((expressionId == 9))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext3 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext3.GetLocation<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext3.ValueType___Expr9Get), new System.Action<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext3.ValueType___Expr9Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 10))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr10Get();
			}
			if ((expressionId == 11))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext4 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext4.GetLocation<string>(new System.Func<string>(compiledDataContext4.ValueType___Expr11Get), new System.Action<string>(compiledDataContext4.ValueType___Expr11Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 12))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr12Get();
			}
			if ((expressionId == 13))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr13Get();
			}
			if ((expressionId == 14))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr14Get();
			}
			if ((expressionId == 15))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext5 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext5.GetLocation<ConnectionTestResultEnum>(new System.Func<ConnectionTestResultEnum>(compiledDataContext5.ValueType___Expr15Get), new System.Action<ConnectionTestResultEnum>(compiledDataContext5.ValueType___Expr15Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 16))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr16Get();
			}
			if ((expressionId == 17))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr17Get();
			}
			if ((expressionId == 18))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext6 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext6.GetLocation<string>(new System.Func<string>(compiledDataContext6.ValueType___Expr18Get), new System.Action<string>(compiledDataContext6.ValueType___Expr18Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 19))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr19Get();
			}
			if ((expressionId == 20))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr20Get();
			}
			if ((expressionId == 21))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr21Get();
			}
			if ((expressionId == 22))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[1] == null))
				{
					localCache[1] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext7 = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1)(localCache[1]));
				return compiledDataContext7.GetLocation<ConnectionTestResultEnum>(new System.Func<ConnectionTestResultEnum>(compiledDataContext7.ValueType___Expr22Get), new System.Action<ConnectionTestResultEnum>(compiledDataContext7.ValueType___Expr22Set), expressionId, rootActivity, activityContext);
			}
			if ((expressionId == 23))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr23Get();
			}
			if ((expressionId == 24))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr24Get();
			}
			if ((expressionId == 25))
			{
				System.Activities.XamlIntegration.CompiledDataContext[] localCache = ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, 2);
				if ((localCache[0] == null))
				{
					localCache[0] = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
				}
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = ((ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly)(localCache[0]));
				return compiledDataContext.ValueType___Expr25Get();
			}
			return null;
		}
		
		/// <summary>
		/// InvokeExpression
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object InvokeExpression(int expressionId, IList<Location> locations)
		{
			if ((rootActivity == null))
			{
				rootActivity = this;
			}
			if ((expressionId == 0))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr0Get();
			}
			if ((expressionId == 1))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr1Get();
			}
			if ((expressionId == 2))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr2Get();
			}
			if ((expressionId == 3))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr3Get();
			}
			if ((expressionId == 4))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr4Get();
			}
			if ((expressionId == 5))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext1 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext1.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext1.ValueType___Expr5Set));
			}
			if ((expressionId == 6))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr6Get();
			}
			if ((expressionId == 7))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext2 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext2.GetLocation<Garvovex.Burn.Common.Messaging.InputMessage>(new System.Func<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext2.ValueType___Expr7Get), new System.Action<Garvovex.Burn.Common.Messaging.InputMessage>(compiledDataContext2.ValueType___Expr7Set));
			}
			if ((expressionId == 8))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr8Get();
			}
			if ((expressionId == 9))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext3 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext3.GetLocation<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(new System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext3.ValueType___Expr9Get), new System.Action<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>(compiledDataContext3.ValueType___Expr9Set));
			}
			if ((expressionId == 10))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr10Get();
			}
			if ((expressionId == 11))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext4 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext4.GetLocation<string>(new System.Func<string>(compiledDataContext4.ValueType___Expr11Get), new System.Action<string>(compiledDataContext4.ValueType___Expr11Set));
			}
			if ((expressionId == 12))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr12Get();
			}
			if ((expressionId == 13))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr13Get();
			}
			if ((expressionId == 14))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr14Get();
			}
			if ((expressionId == 15))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext5 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext5.GetLocation<ConnectionTestResultEnum>(new System.Func<ConnectionTestResultEnum>(compiledDataContext5.ValueType___Expr15Get), new System.Action<ConnectionTestResultEnum>(compiledDataContext5.ValueType___Expr15Set));
			}
			if ((expressionId == 16))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr16Get();
			}
			if ((expressionId == 17))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr17Get();
			}
			if ((expressionId == 18))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext6 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext6.GetLocation<string>(new System.Func<string>(compiledDataContext6.ValueType___Expr18Get), new System.Action<string>(compiledDataContext6.ValueType___Expr18Set));
			}
			if ((expressionId == 19))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr19Get();
			}
			if ((expressionId == 20))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr20Get();
			}
			if ((expressionId == 21))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr21Get();
			}
			if ((expressionId == 22))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1 compiledDataContext7 = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locations, true);
				return compiledDataContext7.GetLocation<ConnectionTestResultEnum>(new System.Func<ConnectionTestResultEnum>(compiledDataContext7.ValueType___Expr22Get), new System.Action<ConnectionTestResultEnum>(compiledDataContext7.ValueType___Expr22Set));
			}
			if ((expressionId == 23))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr23Get();
			}
			if ((expressionId == 24))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr24Get();
			}
			if ((expressionId == 25))
			{
				ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly compiledDataContext = new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locations, true);
				return compiledDataContext.ValueType___Expr25Get();
			}
			return null;
		}
		
		/// <summary>
		/// CanExecuteExpression
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId)
		{
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 0;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.VisibilityEnum.Hidden") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 1;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.WindowAnimationTypeEnum.None") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 2;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 3;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.NavigationEnum.ExistingLoggingDbView") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 4;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 5;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 6;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "InputMessage") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 7;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Burn.Common.Enums.VisibilityEnum.Visible") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 8;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 9;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "InputMessage.Action") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 10;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration.WriterPasswordValidationMessage") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 11;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_WRITER_USERNAME") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 12;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.LoggingDbHostname") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 13;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.LoggingDbPort") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 14;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration.WriterConnectionTestResult") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 15;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.QLogsWriterPassword") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 16;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 17;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration.ReaderPasswordValidationMessage") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 18;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_READER_USERNAME") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 19;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.LoggingDbHostname") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 20;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.LoggingDbPort") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 21;
				return true;
			}
			if (((isReference == true) 
						&& (((expressionText == "Configuration.ReaderConnectionTestResult") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 22;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Configuration.QLogsReaderPassword") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 23;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 24;
				return true;
			}
			if (((isReference == false) 
						&& (((expressionText == "string.IsNullOrEmpty(Configuration.WriterPasswordValidationMessage) && string.IsNullOrEmpty(Configuration.ReaderPasswordValidationMessage)") 
						&& ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0)) 
						== true)))
			{
				expressionId = 25;
				return true;
			}
			expressionId = -1;
			return false;
		}
		
		/// <summary>
		/// GetRequiredLocations
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public IList<string> GetRequiredLocations(int expressionId)
		{
			return null;
		}
		
		/// <summary>
		/// GetExpressionTreeForExpression
		/// </summary>
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences)
		{
			if ((expressionId == 0))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr0GetTree();
			}
			if ((expressionId == 1))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr1GetTree();
			}
			if ((expressionId == 2))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr2GetTree();
			}
			if ((expressionId == 3))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr3GetTree();
			}
			if ((expressionId == 4))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr4GetTree();
			}
			if ((expressionId == 5))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr5GetTree();
			}
			if ((expressionId == 6))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr6GetTree();
			}
			if ((expressionId == 7))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr7GetTree();
			}
			if ((expressionId == 8))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr8GetTree();
			}
			if ((expressionId == 9))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr9GetTree();
			}
			if ((expressionId == 10))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr10GetTree();
			}
			if ((expressionId == 11))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr11GetTree();
			}
			if ((expressionId == 12))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr12GetTree();
			}
			if ((expressionId == 13))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr13GetTree();
			}
			if ((expressionId == 14))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr14GetTree();
			}
			if ((expressionId == 15))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr15GetTree();
			}
			if ((expressionId == 16))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr16GetTree();
			}
			if ((expressionId == 17))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr17GetTree();
			}
			if ((expressionId == 18))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr18GetTree();
			}
			if ((expressionId == 19))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr19GetTree();
			}
			if ((expressionId == 20))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr20GetTree();
			}
			if ((expressionId == 21))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr21GetTree();
			}
			if ((expressionId == 22))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1(locationReferences).__Expr22GetTree();
			}
			if ((expressionId == 23))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr23GetTree();
			}
			if ((expressionId == 24))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr24GetTree();
			}
			if ((expressionId == 25))
			{
				return new ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(locationReferences).__Expr25GetTree();
			}
			return null;
		}
		
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private class ExistingLoggingDbUIWF_TypedDataContext0 : CompiledDataContext
		{
			
			/// <summary>
			/// locationsOffset
			/// </summary>
			private int locationsOffset;
			
			/// <summary>
			/// expectedLocationsCount
			/// </summary>
			private static int expectedLocationsCount;
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
					base(locations, activityContext)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
					base(locations)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
					base(locationReferences)
			{
			}
			
			/// <summary>
			/// GetDataContextActivitiesHelper
			/// </summary>
			internal new static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
			{
				return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
			}
			
			/// <summary>
			/// GetCompiledDataContextCacheHelper
			/// </summary>
			internal new static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}
			
			/// <summary>
			/// SetLocationsOffset
			/// </summary>
			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
			}
			
			/// <summary>
			/// Validate
			/// </summary>
			public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (((validateLocationCount && (locationReferences.Count < 0)) == true))
				{
					return false;
				}
				expectedLocationsCount = 0;
				return true;
			}
		}
		
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private class ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly : CompiledDataContext
		{
			
			/// <summary>
			/// locationsOffset
			/// </summary>
			private int locationsOffset;
			
			/// <summary>
			/// expectedLocationsCount
			/// </summary>
			private static int expectedLocationsCount;
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
					base(locations, activityContext)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
					base(locations)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
					base(locationReferences)
			{
			}
			
			/// <summary>
			/// GetDataContextActivitiesHelper
			/// </summary>
			internal new static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
			{
				return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
			}
			
			/// <summary>
			/// GetCompiledDataContextCacheHelper
			/// </summary>
			internal new static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}
			
			/// <summary>
			/// SetLocationsOffset
			/// </summary>
			public virtual void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
			}
			
			/// <summary>
			/// Validate
			/// </summary>
			public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (((validateLocationCount && (locationReferences.Count < 0)) == true))
				{
					return false;
				}
				expectedLocationsCount = 0;
				return true;
			}
		}
		
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private class ExistingLoggingDbUIWF_TypedDataContext1 : ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext0
		{
			
			/// <summary>
			/// locationsOffset
			/// </summary>
			private int locationsOffset;
			
			/// <summary>
			/// expectedLocationsCount
			/// </summary>
			private static int expectedLocationsCount;
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
					base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
					base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
					base(locationReferences)
			{
			}
			
			/// <summary>
			/// InputMessage
			/// </summary>
			protected InputMessage InputMessage
			{
				get
				{
					return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
				}
				set
				{
					this.SetVariableValue(this.locationsOffset, value);
				}
			}
			
			/// <summary>
			/// Configuration
			/// </summary>
			protected ExistingLoggingDatabaseUIConfiguration Configuration
			{
				get
				{
					return ((Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration)(this.GetVariableValue((1 
									+ this.locationsOffset))));
				}
				set
				{
					this.SetVariableValue((1 
								+ this.locationsOffset), value);
				}
			}
			
			/// <summary>
			/// GetCompiledDataContextCacheHelper
			/// </summary>
			internal new static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}
			
			/// <summary>
			/// SetLocationsOffset
			/// </summary>
			public override void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}
			
			/// <summary>
			/// __Expr5GetTree
			/// </summary>
			internal Expression __Expr5GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>> targetExpression = () => this.Configuration;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr5Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration __Expr5Get()
			{
				return this.Configuration;
			}
			
			/// <summary>
			/// ValueType___Expr5Get
			/// </summary>
			public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration ValueType___Expr5Get()
			{
				this.GetValueTypeValues();
				return this.__Expr5Get();
			}
			
			/// <summary>
			/// __Expr5Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr5Set(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration value)
			{
				this.Configuration = value;
			}
			
			/// <summary>
			/// ValueType___Expr5Set
			/// </summary>
			public void ValueType___Expr5Set(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration value)
			{
				this.GetValueTypeValues();
				this.__Expr5Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr7GetTree
			/// </summary>
			internal Expression __Expr7GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Messaging.InputMessage>> targetExpression = () => this.InputMessage;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr7Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Messaging.InputMessage __Expr7Get()
			{
				return this.InputMessage;
			}
			
			/// <summary>
			/// ValueType___Expr7Get
			/// </summary>
			public Garvovex.Burn.Common.Messaging.InputMessage ValueType___Expr7Get()
			{
				this.GetValueTypeValues();
				return this.__Expr7Get();
			}
			
			/// <summary>
			/// __Expr7Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr7Set(Garvovex.Burn.Common.Messaging.InputMessage value)
			{
				this.InputMessage = value;
			}
			
			/// <summary>
			/// ValueType___Expr7Set
			/// </summary>
			public void ValueType___Expr7Set(Garvovex.Burn.Common.Messaging.InputMessage value)
			{
				this.GetValueTypeValues();
				this.__Expr7Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr9GetTree
			/// </summary>
			internal Expression __Expr9GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration>> targetExpression = () => this.Configuration;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr9Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration __Expr9Get()
			{
				return this.Configuration;
			}
			
			/// <summary>
			/// ValueType___Expr9Get
			/// </summary>
			public Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration ValueType___Expr9Get()
			{
				this.GetValueTypeValues();
				return this.__Expr9Get();
			}
			
			/// <summary>
			/// __Expr9Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr9Set(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration value)
			{
				this.Configuration = value;
			}
			
			/// <summary>
			/// ValueType___Expr9Set
			/// </summary>
			public void ValueType___Expr9Set(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration value)
			{
				this.GetValueTypeValues();
				this.__Expr9Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr11GetTree
			/// </summary>
			internal Expression __Expr11GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.WriterPasswordValidationMessage;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr11Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr11Get()
			{
				return this.Configuration.WriterPasswordValidationMessage;
			}
			
			/// <summary>
			/// ValueType___Expr11Get
			/// </summary>
			public string ValueType___Expr11Get()
			{
				this.GetValueTypeValues();
				return this.__Expr11Get();
			}
			
			/// <summary>
			/// __Expr11Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr11Set(string value)
			{
				this.Configuration.WriterPasswordValidationMessage = value;
			}
			
			/// <summary>
			/// ValueType___Expr11Set
			/// </summary>
			public void ValueType___Expr11Set(string value)
			{
				this.GetValueTypeValues();
				this.__Expr11Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr15GetTree
			/// </summary>
			internal Expression __Expr15GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> targetExpression = () => this.Configuration.WriterConnectionTestResult;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr15Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr15Get()
			{
				return this.Configuration.WriterConnectionTestResult;
			}
			
			/// <summary>
			/// ValueType___Expr15Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr15Get()
			{
				this.GetValueTypeValues();
				return this.__Expr15Get();
			}
			
			/// <summary>
			/// __Expr15Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr15Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value)
			{
				this.Configuration.WriterConnectionTestResult = value;
			}
			
			/// <summary>
			/// ValueType___Expr15Set
			/// </summary>
			public void ValueType___Expr15Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value)
			{
				this.GetValueTypeValues();
				this.__Expr15Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr18GetTree
			/// </summary>
			internal Expression __Expr18GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.ReaderPasswordValidationMessage;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr18Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr18Get()
			{
				return this.Configuration.ReaderPasswordValidationMessage;
			}
			
			/// <summary>
			/// ValueType___Expr18Get
			/// </summary>
			public string ValueType___Expr18Get()
			{
				this.GetValueTypeValues();
				return this.__Expr18Get();
			}
			
			/// <summary>
			/// __Expr18Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr18Set(string value)
			{
				this.Configuration.ReaderPasswordValidationMessage = value;
			}
			
			/// <summary>
			/// ValueType___Expr18Set
			/// </summary>
			public void ValueType___Expr18Set(string value)
			{
				this.GetValueTypeValues();
				this.__Expr18Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// __Expr22GetTree
			/// </summary>
			internal Expression __Expr22GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ConnectionTestResultEnum>> targetExpression = () => this.Configuration.ReaderConnectionTestResult;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr22Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum __Expr22Get()
			{
				return this.Configuration.ReaderConnectionTestResult;
			}
			
			/// <summary>
			/// ValueType___Expr22Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.ConnectionTestResultEnum ValueType___Expr22Get()
			{
				this.GetValueTypeValues();
				return this.__Expr22Get();
			}
			
			/// <summary>
			/// __Expr22Set
			/// </summary>
			[DebuggerHidden()]
			public void __Expr22Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value)
			{
				this.Configuration.ReaderConnectionTestResult = value;
			}
			
			/// <summary>
			/// ValueType___Expr22Set
			/// </summary>
			public void ValueType___Expr22Set(Garvovex.Burn.Common.Enums.ConnectionTestResultEnum value)
			{
				this.GetValueTypeValues();
				this.__Expr22Set(value);
				this.SetValueTypeValues();
			}
			
			/// <summary>
			/// Validate
			/// </summary>
			public new static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (((validateLocationCount && (locationReferences.Count < 2)) == true))
				{
					return false;
				}
				if ((validateLocationCount == true))
				{
					offset = (locationReferences.Count - 2);
				}
				expectedLocationsCount = 2;
				if (((locationReferences[offset].Name != "InputMessage") 
							|| (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
				{
					return false;
				}
				if (((locationReferences[(offset + 1)].Name != "Configuration") 
							|| (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration))))
				{
					return false;
				}
				return ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
			}
		}
		
		[GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private class ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly : ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly
		{
			
			/// <summary>
			/// locationsOffset
			/// </summary>
			private int locationsOffset;
			
			/// <summary>
			/// expectedLocationsCount
			/// </summary>
			private static int expectedLocationsCount;
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
					base(locations, activityContext, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
					base(locations, false)
			{
				if (computelocationsOffset)
				{
					this.SetLocationsOffset(locations.Count - expectedLocationsCount);
				}
			}
			
			/// <summary>
			/// ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly
			/// </summary>
			public ExistingLoggingDbUIWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
					base(locationReferences)
			{
			}
			
			/// <summary>
			/// InputMessage
			/// </summary>
			protected InputMessage InputMessage
			{
				get
				{
					return ((Garvovex.Burn.Common.Messaging.InputMessage)(this.GetVariableValue(this.locationsOffset)));
				}
			}
			
			/// <summary>
			/// Configuration
			/// </summary>
			protected ExistingLoggingDatabaseUIConfiguration Configuration
			{
				get
				{
					return ((Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration)(this.GetVariableValue((1 
									+ this.locationsOffset))));
				}
			}
			
			/// <summary>
			/// GetCompiledDataContextCacheHelper
			/// </summary>
			internal new static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
			{
				return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
			}
			
			/// <summary>
			/// SetLocationsOffset
			/// </summary>
			public override void SetLocationsOffset(int locationsOffsetValue)
			{
				this.locationsOffset = locationsOffsetValue;
				base.SetLocationsOffset(this.locationsOffset);
			}
			
			/// <summary>
			/// __Expr0GetTree
			/// </summary>
			internal Expression __Expr0GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr0Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr0Get()
			{
				return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
			}
			
			/// <summary>
			/// ValueType___Expr0Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr0Get()
			{
				this.GetValueTypeValues();
				return this.__Expr0Get();
			}
			
			/// <summary>
			/// __Expr1GetTree
			/// </summary>
			internal Expression __Expr1GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr1Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr1Get()
			{
				return Garvovex.Burn.Common.Enums.VisibilityEnum.Hidden;
			}
			
			/// <summary>
			/// ValueType___Expr1Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr1Get()
			{
				this.GetValueTypeValues();
				return this.__Expr1Get();
			}
			
			/// <summary>
			/// __Expr2GetTree
			/// </summary>
			internal Expression __Expr2GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr2Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum __Expr2Get()
			{
				return Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum.None;
			}
			
			/// <summary>
			/// ValueType___Expr2Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.WindowAnimationTypeEnum ValueType___Expr2Get()
			{
				this.GetValueTypeValues();
				return this.__Expr2Get();
			}
			
			/// <summary>
			/// __Expr3GetTree
			/// </summary>
			internal Expression __Expr3GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr3Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr3Get()
			{
				return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
			}
			
			/// <summary>
			/// ValueType___Expr3Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr3Get()
			{
				this.GetValueTypeValues();
				return this.__Expr3Get();
			}
			
			/// <summary>
			/// __Expr4GetTree
			/// </summary>
			internal Expression __Expr4GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.NavigationEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.NavigationEnum.ExistingLoggingDbView;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr4Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.NavigationEnum __Expr4Get()
			{
				return Garvovex.Burn.Common.Enums.NavigationEnum.ExistingLoggingDbView;
			}
			
			/// <summary>
			/// ValueType___Expr4Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.NavigationEnum ValueType___Expr4Get()
			{
				this.GetValueTypeValues();
				return this.__Expr4Get();
			}
			
			/// <summary>
			/// __Expr6GetTree
			/// </summary>
			internal Expression __Expr6GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr6Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr6Get()
			{
				return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
			}
			
			/// <summary>
			/// ValueType___Expr6Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr6Get()
			{
				this.GetValueTypeValues();
				return this.__Expr6Get();
			}
			
			/// <summary>
			/// __Expr8GetTree
			/// </summary>
			internal Expression __Expr8GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.VisibilityEnum>> targetExpression = () => Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr8Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.VisibilityEnum __Expr8Get()
			{
				return Garvovex.Burn.Common.Enums.VisibilityEnum.Visible;
			}
			
			/// <summary>
			/// ValueType___Expr8Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.VisibilityEnum ValueType___Expr8Get()
			{
				this.GetValueTypeValues();
				return this.__Expr8Get();
			}
			
			/// <summary>
			/// __Expr10GetTree
			/// </summary>
			internal Expression __Expr10GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Enums.ButtonEnum>> targetExpression = () => this.InputMessage.Action;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr10Get
			/// </summary>
			[DebuggerHidden()]
			public Garvovex.Burn.Common.Enums.ButtonEnum __Expr10Get()
			{
				return this.InputMessage.Action;
			}
			
			/// <summary>
			/// ValueType___Expr10Get
			/// </summary>
			public Garvovex.Burn.Common.Enums.ButtonEnum ValueType___Expr10Get()
			{
				this.GetValueTypeValues();
				return this.__Expr10Get();
			}
			
			/// <summary>
			/// __Expr12GetTree
			/// </summary>
			internal Expression __Expr12GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_WRITER_USERNAME;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr12Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr12Get()
			{
				return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_WRITER_USERNAME;
			}
			
			/// <summary>
			/// ValueType___Expr12Get
			/// </summary>
			public string ValueType___Expr12Get()
			{
				this.GetValueTypeValues();
				return this.__Expr12Get();
			}
			
			/// <summary>
			/// __Expr13GetTree
			/// </summary>
			internal Expression __Expr13GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.LoggingDbHostname;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr13Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr13Get()
			{
				return this.Configuration.LoggingDbHostname;
			}
			
			/// <summary>
			/// ValueType___Expr13Get
			/// </summary>
			public string ValueType___Expr13Get()
			{
				this.GetValueTypeValues();
				return this.__Expr13Get();
			}
			
			/// <summary>
			/// __Expr14GetTree
			/// </summary>
			internal Expression __Expr14GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.LoggingDbPort;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr14Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr14Get()
			{
				return this.Configuration.LoggingDbPort;
			}
			
			/// <summary>
			/// ValueType___Expr14Get
			/// </summary>
			public string ValueType___Expr14Get()
			{
				this.GetValueTypeValues();
				return this.__Expr14Get();
			}
			
			/// <summary>
			/// __Expr16GetTree
			/// </summary>
			internal Expression __Expr16GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> targetExpression = () => this.Configuration.QLogsWriterPassword;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr16Get
			/// </summary>
			[DebuggerHidden()]
			public System.Security.SecureString __Expr16Get()
			{
				return this.Configuration.QLogsWriterPassword;
			}
			
			/// <summary>
			/// ValueType___Expr16Get
			/// </summary>
			public System.Security.SecureString ValueType___Expr16Get()
			{
				this.GetValueTypeValues();
				return this.__Expr16Get();
			}
			
			/// <summary>
			/// __Expr17GetTree
			/// </summary>
			internal Expression __Expr17GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr17Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr17Get()
			{
				return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS;
			}
			
			/// <summary>
			/// ValueType___Expr17Get
			/// </summary>
			public string ValueType___Expr17Get()
			{
				this.GetValueTypeValues();
				return this.__Expr17Get();
			}
			
			/// <summary>
			/// __Expr19GetTree
			/// </summary>
			internal Expression __Expr19GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_READER_USERNAME;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr19Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr19Get()
			{
				return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS_READER_USERNAME;
			}
			
			/// <summary>
			/// ValueType___Expr19Get
			/// </summary>
			public string ValueType___Expr19Get()
			{
				this.GetValueTypeValues();
				return this.__Expr19Get();
			}
			
			/// <summary>
			/// __Expr20GetTree
			/// </summary>
			internal Expression __Expr20GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.LoggingDbHostname;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr20Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr20Get()
			{
				return this.Configuration.LoggingDbHostname;
			}
			
			/// <summary>
			/// ValueType___Expr20Get
			/// </summary>
			public string ValueType___Expr20Get()
			{
				this.GetValueTypeValues();
				return this.__Expr20Get();
			}
			
			/// <summary>
			/// __Expr21GetTree
			/// </summary>
			internal Expression __Expr21GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => this.Configuration.LoggingDbPort;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr21Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr21Get()
			{
				return this.Configuration.LoggingDbPort;
			}
			
			/// <summary>
			/// ValueType___Expr21Get
			/// </summary>
			public string ValueType___Expr21Get()
			{
				this.GetValueTypeValues();
				return this.__Expr21Get();
			}
			
			/// <summary>
			/// __Expr23GetTree
			/// </summary>
			internal Expression __Expr23GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<System.Security.SecureString>> targetExpression = () => this.Configuration.QLogsReaderPassword;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr23Get
			/// </summary>
			[DebuggerHidden()]
			public System.Security.SecureString __Expr23Get()
			{
				return this.Configuration.QLogsReaderPassword;
			}
			
			/// <summary>
			/// ValueType___Expr23Get
			/// </summary>
			public System.Security.SecureString ValueType___Expr23Get()
			{
				this.GetValueTypeValues();
				return this.__Expr23Get();
			}
			
			/// <summary>
			/// __Expr24GetTree
			/// </summary>
			internal Expression __Expr24GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<string>> targetExpression = () => Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS;
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr24Get
			/// </summary>
			[DebuggerHidden()]
			public string __Expr24Get()
			{
				return Garvovex.Burn.Common.Sense.Constants.DatabaseNameConstants.QLOGS;
			}
			
			/// <summary>
			/// ValueType___Expr24Get
			/// </summary>
			public string ValueType___Expr24Get()
			{
				this.GetValueTypeValues();
				return this.__Expr24Get();
			}
			
			/// <summary>
			/// __Expr25GetTree
			/// </summary>
			internal Expression __Expr25GetTree()
			{
				System.Linq.Expressions.Expression<System.Func<bool>> targetExpression = () => string.IsNullOrEmpty(this.Configuration.WriterPasswordValidationMessage) && string.IsNullOrEmpty(this.Configuration.ReaderPasswordValidationMessage);
				return base.RewriteExpressionTree(targetExpression);
			}
			
			/// <summary>
			/// __Expr25Get
			/// </summary>
			[DebuggerHidden()]
			public bool __Expr25Get()
			{
				return string.IsNullOrEmpty(this.Configuration.WriterPasswordValidationMessage) && string.IsNullOrEmpty(this.Configuration.ReaderPasswordValidationMessage);
			}
			
			/// <summary>
			/// ValueType___Expr25Get
			/// </summary>
			public bool ValueType___Expr25Get()
			{
				this.GetValueTypeValues();
				return this.__Expr25Get();
			}
			
			/// <summary>
			/// Validate
			/// </summary>
			public new static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
			{
				if (((validateLocationCount && (locationReferences.Count < 2)) == true))
				{
					return false;
				}
				if ((validateLocationCount == true))
				{
					offset = (locationReferences.Count - 2);
				}
				expectedLocationsCount = 2;
				if (((locationReferences[offset].Name != "InputMessage") 
							|| (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Messaging.InputMessage))))
				{
					return false;
				}
				if (((locationReferences[(offset + 1)].Name != "Configuration") 
							|| (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.ExistingLoggingDatabaseUIConfiguration))))
				{
					return false;
				}
				return ExistingLoggingDbUIWF.ExistingLoggingDbUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
			}
		}
	}
}
