using System;
using System.Activities;
using System.Activities.Statements;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using Microsoft.CSharp.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.WF.Common.Convert.UI {
    [ComVisible(false)]
    
    public class ConvertMinorUpgradeWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot {
        
        private bool _contentLoaded;
        private InArgument<IViewConfiguration> _Configuration;
        private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;
        private Activity rootActivity;
        private object dataContextActivities;
        
        private void BeforeInitializeComponent(ref bool isInitialized) {
            if ((isInitialized == true)) {
                return;
            }
            System.Activities.XamlIntegration.ActivityXamlServices.InitializeComponent(typeof(ConvertMinorUpgradeWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public ConvertMinorUpgradeWF() {
            this.InitializeComponent();
        }
        
        
        public System.Activities.InArgument<Garvovex.Burn.Common.Config.IViewConfiguration> Configuration {
            get {
                return this._Configuration;
            }
            set {
                this._Configuration = value;
            }
        }
        
        
        public System.Activities.OutArgument<Garvovex.Burn.Common.Config.RunSetupConfiguration> SetupConfigurationOut {
            get {
                return this._SetupConfigurationOut;
            }
            set {
                this._SetupConfigurationOut = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if ((isInitialized == true)) {
                return;
            }
            string resourceName = this.FindResource();
            System.IO.Stream stream = typeof(ConvertMinorUpgradeWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xmlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings xamlXmlReaderSettings = new System.Xaml.XamlXmlReaderSettings();
                xamlXmlReaderSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                xamlXmlReaderSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader, schemaContext, xamlXmlReaderSettings);
                System.Xaml.XamlObjectWriterSettings xamlObjectWriterSettings = new System.Xaml.XamlObjectWriterSettings();
                xamlObjectWriterSettings.RootObjectInstance = this;
                xamlObjectWriterSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(ConvertMinorUpgradeWF));
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, xamlObjectWriterSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            foreach (string manifestResourceName in typeof(ConvertMinorUpgradeWF).Assembly.GetManifestResourceNames()) {
                if (manifestResourceName.Contains(".ConvertMinorUpgradeWF.g.xaml")) {
                    return manifestResourceName;
                }
                if (manifestResourceName.Equals("ConvertMinorUpgradeWF.g.xaml")) {
                    return manifestResourceName;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        #pragma warning restore 1591
        #region ICompiledExpressionRoot Implementation

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public string GetLanguage() {
            return "C#";
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public object InvokeExpression(int expressionId, IList<System.Activities.LocationReference> locations, ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] dataContextsForReadOnly = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly[0] == null)) {
                    dataContextsForReadOnly[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] dataContextsForReadOnly1 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly1[1] == null)) {
                    dataContextsForReadOnly1[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly1[1]));
                return compiledDataContext.GetLocation<Garvovex.Burn.Common.Config.UpdateConfiguration>(new System.Func<Garvovex.Burn.Common.Config.UpdateConfiguration>(compiledDataContext.ValueType___Expr1Get), new System.Action<Garvovex.Burn.Common.Config.UpdateConfiguration>(compiledDataContext.ValueType___Expr1Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] dataContextsForReadOnly2 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly2[0] == null)) {
                    dataContextsForReadOnly2[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly2[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] dataContextsForReadOnly3 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly3[1] == null)) {
                    dataContextsForReadOnly3[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext1 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly3[1]));
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr3Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext1.ValueType___Expr3Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] dataContextsForReadOnly4 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly4[0] == null)) {
                    dataContextsForReadOnly4[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly4[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] dataContextsForReadOnly5 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly5[0] == null)) {
                    dataContextsForReadOnly5[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly5[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] dataContextsForReadOnly6 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly6[1] == null)) {
                    dataContextsForReadOnly6[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext2 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly6[1]));
                return compiledDataContext2.GetLocation<bool>(new System.Func<bool>(compiledDataContext2.ValueType___Expr6Get), new System.Action<bool>(compiledDataContext2.ValueType___Expr6Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] dataContextsForReadOnly7 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly7[0] == null)) {
                    dataContextsForReadOnly7[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly7[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] dataContextsForReadOnly8 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly8[0] == null)) {
                    dataContextsForReadOnly8[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly8[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] dataContextsForReadOnly9 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly9[1] == null)) {
                    dataContextsForReadOnly9[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext3 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly9[1]));
                return compiledDataContext3.GetLocation<bool>(new System.Func<bool>(compiledDataContext3.ValueType___Expr9Get), new System.Action<bool>(compiledDataContext3.ValueType___Expr9Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] dataContextsForReadOnly10 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly10[0] == null)) {
                    dataContextsForReadOnly10[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly10[0])).ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] dataContextsForReadOnly11 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly11[1] == null)) {
                    dataContextsForReadOnly11[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext4 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly11[1]));
                return compiledDataContext4.GetLocation<string>(new System.Func<string>(compiledDataContext4.ValueType___Expr11Get), new System.Action<string>(compiledDataContext4.ValueType___Expr11Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] dataContextsForReadOnly12 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly12[0] == null)) {
                    dataContextsForReadOnly12[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly12[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] dataContextsForReadOnly13 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly13[1] == null)) {
                    dataContextsForReadOnly13[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext5 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly13[1]));
                return compiledDataContext5.GetLocation<bool>(new System.Func<bool>(compiledDataContext5.ValueType___Expr13Get), new System.Action<bool>(compiledDataContext5.ValueType___Expr13Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] dataContextsForReadOnly14 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly14[0] == null)) {
                    dataContextsForReadOnly14[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly14[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] dataContextsForReadOnly15 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly15[1] == null)) {
                    dataContextsForReadOnly15[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext6 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly15[1]));
                return compiledDataContext6.GetLocation<string>(new System.Func<string>(compiledDataContext6.ValueType___Expr15Get), new System.Action<string>(compiledDataContext6.ValueType___Expr15Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] dataContextsForReadOnly16 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly16[0] == null)) {
                    dataContextsForReadOnly16[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly16[0])).ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                CompiledDataContext[] dataContextsForReadOnly17 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly17[1] == null)) {
                    dataContextsForReadOnly17[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext7 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly17[1]));
                return compiledDataContext7.GetLocation<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(new System.Func<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(compiledDataContext7.ValueType___Expr17Get), new System.Action<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(compiledDataContext7.ValueType___Expr17Set), expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 18)) {
                CompiledDataContext[] dataContextsForReadOnly18 = ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly18[0] == null)) {
                    dataContextsForReadOnly18[0] = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly)(dataContextsForReadOnly18[0])).ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                CompiledDataContext[] dataContextsForReadOnly19 = ConvertMinorUpgradeWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextsForReadOnly19[1] == null)) {
                    dataContextsForReadOnly19[1] = new ConvertMinorUpgradeWF_TypedDataContext2(locations, activityContext, true);
                }
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext8 = ((ConvertMinorUpgradeWF_TypedDataContext2)(dataContextsForReadOnly19[1]));
                return compiledDataContext8.GetLocation<bool>(new System.Func<bool>(compiledDataContext8.ValueType___Expr19Get), new System.Action<bool>(compiledDataContext8.ValueType___Expr19Set), expressionId, this.rootActivity, activityContext);
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public object InvokeExpression(int expressionId, IList<System.Activities.Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext1 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext1.GetLocation<Garvovex.Burn.Common.Config.UpdateConfiguration>(new System.Func<Garvovex.Burn.Common.Config.UpdateConfiguration>(compiledDataContext1.ValueType___Expr1Get), new System.Action<Garvovex.Burn.Common.Config.UpdateConfiguration>(compiledDataContext1.ValueType___Expr1Set));
            }
            if ((expressionId == 2)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext2 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext2.ValueType___Expr2Get();
            }
            if ((expressionId == 3)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext3 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext3.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext3.ValueType___Expr3Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(compiledDataContext3.ValueType___Expr3Set));
            }
            if ((expressionId == 4)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext4 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext4.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext5 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext5.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext6 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext6.GetLocation<bool>(new System.Func<bool>(compiledDataContext6.ValueType___Expr6Get), new System.Action<bool>(compiledDataContext6.ValueType___Expr6Set));
            }
            if ((expressionId == 7)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext7 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext7.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext8 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext8.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext9 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext9.GetLocation<bool>(new System.Func<bool>(compiledDataContext9.ValueType___Expr9Get), new System.Action<bool>(compiledDataContext9.ValueType___Expr9Set));
            }
            if ((expressionId == 10)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext10 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext10.ValueType___Expr10Get();
            }
            if ((expressionId == 11)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext11 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext11.GetLocation<string>(new System.Func<string>(compiledDataContext11.ValueType___Expr11Get), new System.Action<string>(compiledDataContext11.ValueType___Expr11Set));
            }
            if ((expressionId == 12)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext12 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext12.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext13 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext13.GetLocation<bool>(new System.Func<bool>(compiledDataContext13.ValueType___Expr13Get), new System.Action<bool>(compiledDataContext13.ValueType___Expr13Set));
            }
            if ((expressionId == 14)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext14 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext14.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext15 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext15.GetLocation<string>(new System.Func<string>(compiledDataContext15.ValueType___Expr15Get), new System.Action<string>(compiledDataContext15.ValueType___Expr15Set));
            }
            if ((expressionId == 16)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext16 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext16.ValueType___Expr16Get();
            }
            if ((expressionId == 17)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext17 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext17.GetLocation<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(new System.Func<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(compiledDataContext17.ValueType___Expr17Get), new System.Action<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>(compiledDataContext17.ValueType___Expr17Set));
            }
            if ((expressionId == 18)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContext18 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locations, true);
                return compiledDataContext18.ValueType___Expr18Get();
            }
            if ((expressionId == 19)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext19 = new ConvertMinorUpgradeWF_TypedDataContext2(locations, true);
                return compiledDataContext19.GetLocation<bool>(new System.Func<bool>(compiledDataContext19.ValueType___Expr19Get), new System.Action<bool>(compiledDataContext19.ValueType___Expr19Set));
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<System.Activities.LocationReference> locations, out int expressionId) {
            if ((isReference == false)) {
                if ((expressionText == "Configuration")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 0;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "UpdateConfig")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 1;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "new RunSetupConfiguration(LaunchAction.Install, Configuration.ProductConfiguration)")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 2;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 3;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 4;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 5;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 6;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.Features.Count > 0")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 7;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "!UpdateConfig.InitInstallConfiguration.ExistingSetup.ServicesAreRunning")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 8;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.SkipStartServices")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 9;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 10;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.InstallDestination")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 11;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.ExistingSetup.RepositoryRoleIsCentral")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 12;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.IsCentral")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 13;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.HostNameConfiguration.DefaultHostName")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 14;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupHostViewConfiguration.HostName")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 15;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.ProductConfiguration.PendingLaunchAction")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 16;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupSetFeaturesConfiguration.Features")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 17;
                        return true;
                    }
                }
            }
            if ((isReference == false)) {
                if ((expressionText == "UpdateConfig.InitInstallConfiguration.Features")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                        expressionId = 18;
                        return true;
                    }
                }
            }
            if ((isReference == true)) {
                if ((expressionText == "SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut")) {
                    if (ConvertMinorUpgradeWF_TypedDataContext2.Validate(locations, true, 0)) {
                        expressionId = 19;
                        return true;
                    }
                }
            }
            expressionId = -1;
            return false;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public Expression GetExpressionTreeForExpression(int expressionId, IList<System.Activities.LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly1 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly1.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext1 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext1.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly2 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly2.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly3 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly3.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext2 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext2.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly4 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly4.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly5 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly5.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext3 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext3.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly6 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly6.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext4 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext4.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly7 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly7.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext5 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext5.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly8 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly8.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext6 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext6.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly9 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly9.__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext7 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext7.__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly compiledDataContextForReadOnly10 = new ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(locationReferences);
                return compiledDataContextForReadOnly10.__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                ConvertMinorUpgradeWF_TypedDataContext2 compiledDataContext8 = new ConvertMinorUpgradeWF_TypedDataContext2(locationReferences);
                return compiledDataContext8.__Expr19GetTree();
            }
            return null;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext0 : CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext0(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext0(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext0.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext0(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                ConvertMinorUpgradeWF_TypedDataContext0.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 0))) {
                    return false;
                }
                ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly.expectedLocationsCount = 0;
                return true;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext1 : ConvertMinorUpgradeWF.ConvertMinorUpgradeWF_TypedDataContext0 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext1(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext1(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext1.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext1(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }
            
            protected Garvovex.Burn.Common.Config.IViewConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 2);
                }
                ConvertMinorUpgradeWF_TypedDataContext1.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "SetupConfigurationOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                return ConvertMinorUpgradeWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly : ConvertMinorUpgradeWF.ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.RunSetupConfiguration SetupConfigurationOut {
                get {
                    return ((Garvovex.Burn.Common.Config.RunSetupConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Config.IViewConfiguration Configuration {
                get {
                    return ((Garvovex.Burn.Common.Config.IViewConfiguration)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 2))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 2);
                }
                ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly.expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "SetupConfigurationOut") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.RunSetupConfiguration)))) {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "Configuration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Config.IViewConfiguration)))) {
                    return false;
                }
                return ConvertMinorUpgradeWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext2 : ConvertMinorUpgradeWF.ConvertMinorUpgradeWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext2(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext2(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext2.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext2(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.UpdateConfiguration UpdateConfig {
                get {
                    return ((Garvovex.Burn.Common.Config.UpdateConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.UpdateConfiguration>> lambdaExpression = () => this.UpdateConfig;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.UpdateConfiguration __Expr1Get() {
                return this.UpdateConfig;
            }
            
            public Garvovex.Burn.Common.Config.UpdateConfiguration ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr1Set(Garvovex.Burn.Common.Config.UpdateConfiguration value) {
                this.UpdateConfig = value;
            }
            
            public void ValueType___Expr1Set(Garvovex.Burn.Common.Config.UpdateConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> lambdaExpression = () => this.SetupConfigurationOut;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr3Get() {
                return this.SetupConfigurationOut;
            }
            
            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr3Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.SetupConfigurationOut = value;
            }
            
            public void ValueType___Expr3Set(Garvovex.Burn.Common.Config.RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr3Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr6Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
            }
            
            public bool ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr6Set(bool value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut = value;
            }
            
            public void ValueType___Expr6Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr6Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.SkipStartServices;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr9Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.SkipStartServices;
            }
            
            public bool ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr9Set(bool value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.SkipStartServices = value;
            }
            
            public void ValueType___Expr9Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr9Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.InstallDestination;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr11Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.InstallDestination;
            }
            
            public string ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr11Set(string value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.InstallDestination = value;
            }
            
            public void ValueType___Expr11Set(string value) {
                this.GetValueTypeValues();
                this.__Expr11Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.IsCentral;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.IsCentral;
            }
            
            public bool ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(bool value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.IsCentral = value;
            }
            
            public void ValueType___Expr13Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupHostViewConfiguration.HostName;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr15Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupHostViewConfiguration.HostName;
            }
            
            public string ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr15Set(string value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupHostViewConfiguration.HostName = value;
            }
            
            public void ValueType___Expr15Set(string value) {
                this.GetValueTypeValues();
                this.__Expr15Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity>>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupSetFeaturesConfiguration.Features;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity> __Expr17Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupSetFeaturesConfiguration.Features;
            }
            
            public System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity> ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr17Set(System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity> value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupSetFeaturesConfiguration.Features = value;
            }
            
            public void ValueType___Expr17Set(System.Collections.Generic.IList<Garvovex.Burn.Common.Config.FeatureEntity> value) {
                this.GetValueTypeValues();
                this.__Expr17Set(value);
                this.SetValueTypeValues();
            }
            
            internal Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr19Get() {
                return this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut;
            }
            
            public bool ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public void __Expr19Set(bool value) {
                this.SetupConfigurationOut.RunSetupServerUpdateConfiguration.RunSetupCommonServerConfiguration.CreateDesktopShortcut = value;
            }
            
            public void ValueType___Expr19Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr19Set(value);
                this.SetValueTypeValues();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                ConvertMinorUpgradeWF_TypedDataContext2.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 2)].Name != "UpdateConfig") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.UpdateConfiguration)))) {
                    return false;
                }
                return ConvertMinorUpgradeWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        private class ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly : ConvertMinorUpgradeWF.ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if ((computelocationsOffset == true)) {
                    this.SetLocationsOffset((locations.Count - ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.expectedLocationsCount));
                }
            }
            
            public ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly(IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences) {
            }
            
            protected Garvovex.Burn.Common.Config.UpdateConfiguration UpdateConfig {
                get {
                    return ((Garvovex.Burn.Common.Config.UpdateConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.IViewConfiguration>> lambdaExpression = () => this.Configuration;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.IViewConfiguration __Expr0Get() {
                return this.Configuration;
            }
            
            public Garvovex.Burn.Common.Config.IViewConfiguration ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>> lambdaExpression = () => new RunSetupConfiguration(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install, this.Configuration.ProductConfiguration);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Config.RunSetupConfiguration __Expr2Get() {
                return new RunSetupConfiguration(Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install, this.Configuration.ProductConfiguration);
            }
            
            public Garvovex.Burn.Common.Config.RunSetupConfiguration ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => (this.UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get() {
                return (this.UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration == null);
            }
            
            public bool ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => this.UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr5Get() {
                return this.UpdateConfig.InitInstallConfiguration.PersistedConfiguration.IsolatedConfiguration.CreateDesktopShortcuts;
            }
            
            public bool ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => (this.UpdateConfig.InitInstallConfiguration.Features.Count > 0);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get() {
                return (this.UpdateConfig.InitInstallConfiguration.Features.Count > 0);
            }
            
            public bool ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => !(this.UpdateConfig.InitInstallConfiguration.ExistingSetup.ServicesAreRunning);
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr8Get() {
                return !(this.UpdateConfig.InitInstallConfiguration.ExistingSetup.ServicesAreRunning);
            }
            
            public bool ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> lambdaExpression = () => this.UpdateConfig.InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr10Get() {
                return this.UpdateConfig.InitInstallConfiguration.ExistingSetup.DestinationEntity.Destination;
            }
            
            public string ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            internal Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<System.Func<bool>> lambdaExpression = () => ((Garvovex.Burn.Common.Config.BaseViewConfiguration)(this.UpdateConfig)).ExistingSetup.RepositoryRoleIsCentral;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr12Get() {
                return ((Garvovex.Burn.Common.Config.BaseViewConfiguration)(this.UpdateConfig)).ExistingSetup.RepositoryRoleIsCentral;
            }
            
            public bool ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<System.Func<string>> lambdaExpression = () => this.UpdateConfig.InitInstallConfiguration.HostNameConfiguration.DefaultHostName;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public string __Expr14Get() {
                return this.UpdateConfig.InitInstallConfiguration.HostNameConfiguration.DefaultHostName;
            }
            
            public string ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<System.Func<Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction>> lambdaExpression = () => ((Garvovex.Burn.Common.Config.BaseViewConfiguration)(this.UpdateConfig)).ProductConfiguration.PendingLaunchAction;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction __Expr16Get() {
                return ((Garvovex.Burn.Common.Config.BaseViewConfiguration)(this.UpdateConfig)).ProductConfiguration.PendingLaunchAction;
            }
            
            public Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            internal Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>> lambdaExpression = () => this.UpdateConfig.InitInstallConfiguration.Features;
                return this.RewriteExpressionTree(lambdaExpression);
            }
            
            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> __Expr18Get() {
                return this.UpdateConfig.InitInstallConfiguration.Features;
            }
            
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            public static bool Validate(IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount == true) 
                            && (locationReferences.Count < 3))) {
                    return false;
                }
                if ((validateLocationCount == true)) {
                    offset = (locationReferences.Count - 3);
                }
                ConvertMinorUpgradeWF_TypedDataContext2_ForReadOnly.expectedLocationsCount = 3;
                if (((locationReferences[(offset + 2)].Name != "UpdateConfig") 
                            || (locationReferences[(offset + 2)].Type != typeof(Garvovex.Burn.Common.Config.UpdateConfiguration)))) {
                    return false;
                }
                return ConvertMinorUpgradeWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
        #endregion
    }
}
