using System;
using System.Activities;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Markup;
using System.Xaml;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using System.Linq.Expressions;
using System.Activities.XamlIntegration;
using System.Collections;
using System.Collections.Generic;

namespace Garvovex.Burn.WF.Common.Convert.UI
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RootConvertUIWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        public InArgument<IViewConfiguration> Configuration { get { return this._Configuration; } set { this._Configuration = value; } }

        public OutArgument<RunSetupConfiguration> SetupConfigurationOut { get { return this._SetupConfigurationOut; } set { this._SetupConfigurationOut = value; } }

        public InArgument<bool> IsQuick { get { return this._IsQuick; } set { this._IsQuick = value; } }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Windows.ResourceDictionary")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", MessageId = "_contentLoaded")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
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
            System.IO.Stream s = typeof(RootConvertUIWF).Assembly.GetManifestResourceStream(resourceLocater);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext xamlSchemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(s);
                System.Xaml.XamlXmlReaderSettings settings = new System.Xaml.XamlXmlReaderSettings() { LocalAssembly = Assembly.GetExecutingAssembly(), AllowProtectedMembersOnRoot = true };
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, xamlSchemaContext, settings);
                System.Xaml.XamlObjectWriterSettings settings2 = new System.Xaml.XamlObjectWriterSettings() { RootObjectInstance = this, AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(RootConvertUIWF)) };
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(xamlSchemaContext, settings2);
                System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if (xamlReader != null)
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if (xamlObjectWriter != null)
                {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        string FindResource()
        {
            string[] resourceStreams = typeof(RootConvertUIWF).Assembly.GetManifestResourceNames();
            foreach (string resoure in resourceStreams)
            {
                if (resoure.Contains(".RootConvertUIWF.g.xaml") || resoure.Equals("RootConvertUIWF.g.xaml"))
                {
                    return resoure;
                }
            }
            
            throw new InvalidOperationException("Resource not found.");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit()
        {
            this.InitializeComponent();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = RootConvertUIWF_TypedDataContext0.GetDataContextActivitiesHelper(rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr5Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr8Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr8Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr10Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr13Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr13Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr15Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr15Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr17Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr17Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 18))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr19Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr19Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 20))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr21Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr21Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 22))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr24Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr24Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 25))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[1] == null))
                {
                    temp[1] = new RootConvertUIWF_TypedDataContext1(locations, activityContext, true);
                }
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = ((RootConvertUIWF_TypedDataContext1)temp[1]);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr26Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr26Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 27))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] temp = RootConvertUIWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, rootActivity, this.forImplementation, (int)(2));
                if ((temp[0] == null))
                {
                    temp[0] = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((RootConvertUIWF_TypedDataContext1_ForReadOnly)temp[0]).ValueType___Expr27Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr4Get();
            }
            if ((expressionId == 5))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr5Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr5Set));
            }
            if ((expressionId == 6))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr8Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr10Set));
            }
            if ((expressionId == 11))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr13Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr13Set));
            }
            if ((expressionId == 14))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr15Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr15Set));
            }
            if ((expressionId == 16))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr17Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr17Set));
            }
            if ((expressionId == 18))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr19Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr19Set));
            }
            if ((expressionId == 20))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr21Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr21Set));
            }
            if ((expressionId == 22))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr24Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr24Set));
            }
            if ((expressionId == 25))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr26Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr26Set));
            }
            if ((expressionId == 27))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locations, true);
                return compiledDataContext1.ValueType___Expr27Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) && (expressionText == "Configuration.ProductConfiguration.IsPatch")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration.ProductConfiguration.PendingLaunchAction")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "string.IsNullOrEmpty(Configuration.ProductConfiguration.InstalledVersion)")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration.ProductConfiguration.MsiUpgradeType")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "new Exception(\"Msi Upgrade type unknown\")")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "IsQuick")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "IsQuick")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 15;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 16;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 17;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 18;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 19;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 20;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 21;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 22;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration.ProductConfiguration.ResumeType == ResumeType.Arp")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 23;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 24;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 25;
                    return true;
                }
            }
            if (((isReference == true) && (expressionText == "SetupConfigurationOut")))
            {
                if (RootConvertUIWF_TypedDataContext1.Validate(locations, true, (int)(0)))
                {
                    expressionId = 26;
                    return true;
                }
            }
            if (((isReference == false) && (expressionText == "Configuration")))
            {
                if (RootConvertUIWF_TypedDataContext1_ForReadOnly.Validate(locations, true, (int)(0)))
                {
                    expressionId = 27;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr16GetTree();
            }
            if ((expressionId == 17))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr17GetTree();
            }
            if ((expressionId == 18))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr18GetTree();
            }
            if ((expressionId == 19))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr19GetTree();
            }
            if ((expressionId == 20))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr20GetTree();
            }
            if ((expressionId == 21))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr21GetTree();
            }
            if ((expressionId == 22))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr22GetTree();
            }
            if ((expressionId == 23))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr23GetTree();
            }
            if ((expressionId == 24))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr24GetTree();
            }
            if ((expressionId == 25))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr25GetTree();
            }
            if ((expressionId == 26))
            {
                RootConvertUIWF_TypedDataContext1 compiledDataContext1 = new RootConvertUIWF_TypedDataContext1(locationReferences);
                return compiledDataContext1.__Expr26GetTree();
            }
            if ((expressionId == 27))
            {
                RootConvertUIWF_TypedDataContext1_ForReadOnly compiledDataContext1 = new RootConvertUIWF_TypedDataContext1_ForReadOnly(locationReferences);
                return compiledDataContext1.__Expr27GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RootConvertUIWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public RootConvertUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext0.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            #region Caching Methods for Debug Mode

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            #endregion

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                RootConvertUIWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RootConvertUIWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset;
            private static int expectedLocationsCount;

            public RootConvertUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            #region Caching Methods for Debug Mode

            internal static object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            #endregion

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0)))
                {
                    return false;
                }
                RootConvertUIWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RootConvertUIWF_TypedDataContext1 : RootConvertUIWF.RootConvertUIWF_TypedDataContext0
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool IsQuick;

            public RootConvertUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext1.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            #region Caching Methods for Debug Mode

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            #endregion

            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((0 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((0 + this.locationsOffset), value);
                }
            }

            protected Garvovex.Burn.Common.Config.IViewConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr5Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr5Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr5Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr5Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr8Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr8Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr10Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr10Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr10Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr13Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr13Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr15Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr15Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr15Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr17Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr17Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr17Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr17Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr19Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr19Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr19Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr19Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr21Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr21Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr21Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr21Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr24Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr24Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr24Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr24Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr26GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> tree = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr26Get()
            {
                return this.SetupConfigurationOut;
            }

            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr26Get()
            {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr26Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.SetupConfigurationOut = value;
            }

            public void ValueType___Expr26Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value)
            {
                this.GetValueTypeValues();
                this.__Expr26Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues()
            {
                this.IsQuick = ((bool)(this.GetVariableValue((1 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues()
            {
                this.SetVariableValue((1 + this.locationsOffset), this.IsQuick);
                base.SetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 3);
                }
                RootConvertUIWF_TypedDataContext1.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "SetupConfigurationOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "IsQuick") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool))))
                {
                    return false;
                }
                return RootConvertUIWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.BrowsableAttribute(false)]
        private class RootConvertUIWF_TypedDataContext1_ForReadOnly : RootConvertUIWF.RootConvertUIWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset;
            private static int expectedLocationsCount;
            protected bool IsQuick;

            public RootConvertUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - RootConvertUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }

            public RootConvertUIWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            #region Caching Methods for Debug Mode

            internal new static System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            #endregion

            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue((0 + this.locationsOffset))));
                }
            }

            protected Garvovex.Burn.Common.Config.IViewConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = () => this.Configuration.ProductConfiguration.IsPatch;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr0Get()
            {
                return this.Configuration.ProductConfiguration.IsPatch;
            }

            public bool ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<LaunchAction>> tree = () => this.Configuration.ProductConfiguration.PendingLaunchAction;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public LaunchAction __Expr1Get()
            {
                return this.Configuration.ProductConfiguration.PendingLaunchAction;
            }

            public LaunchAction ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = () => string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr2Get()
            {
                return string.IsNullOrEmpty(this.Configuration.ProductConfiguration.InstalledVersion);
            }

            public bool ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<RelatedOperation>> tree = () => this.Configuration.ProductConfiguration.MsiUpgradeType;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public RelatedOperation __Expr3Get()
            {
                return this.Configuration.ProductConfiguration.MsiUpgradeType;
            }

            public RelatedOperation ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Exception>> tree = () => new System.Exception("Msi Upgrade type unknown");
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Exception __Expr4Get()
            {
                return new System.Exception("Msi Upgrade type unknown");
            }

            public System.Exception ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr6Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = () => this.IsQuick;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get()
            {
                return this.IsQuick;
            }

            public bool ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr9Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr11Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = () => this.IsQuick;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr12Get()
            {
                return this.IsQuick;
            }

            public bool ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr14Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr16Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr18Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr20Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr20Get()
            {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr22Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> tree = () => (this.Configuration.ProductConfiguration.ResumeType == ResumeType.Arp);
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr23Get()
            {
                return (this.Configuration.ProductConfiguration.ResumeType == ResumeType.Arp);
            }

            public bool ValueType___Expr23Get()
            {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            internal System.Linq.Expressions.Expression __Expr25GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr25Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr25Get()
            {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            internal System.Linq.Expressions.Expression __Expr27GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> tree = () => this.Configuration;
                return this.RewriteExpressionTree(tree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr27Get()
            {
                return this.Configuration;
            }

            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr27Get()
            {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }

            protected override void GetValueTypeValues()
            {
                this.IsQuick = ((bool)(this.GetVariableValue((1 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3)))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 3);
                }
                RootConvertUIWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[offset].Name != "SetupConfigurationOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "Configuration") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "IsQuick") 
                            || (locationReferences[(offset + 1)].Type != typeof(bool))))
                {
                    return false;
                }
                return RootConvertUIWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        private bool _contentLoaded;

        private System.Activities.InArgument<IViewConfiguration> _Configuration;

        private System.Activities.OutArgument<RunSetupConfiguration> _SetupConfigurationOut;

        private System.Activities.InArgument<bool> _IsQuick;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", MessageId = "forImplementationreferencesFromAnotherAssembly")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
		private bool forImplementation = true;
        
		private void BeforeInitializeComponent(ref bool isInitialized)
		{
			if (isInitialized) 
			{
				return;
			}
			System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(RootConvertUIWF), this); 
			isInitialized  = true;
		}

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.Windows.ResourceDictionary")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields", MessageId = "_contentLoaded")]
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        
        public RootConvertUIWF() 
		{
            this.InitializeComponent();
        }
    }
}
