using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xaml;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Config.Bundle;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
using Garvovex.Burn.Common.Sense.Constants;

namespace Garvovex.Burn.WF.Common
{
    [ComVisible(false)]

    public class SilentSenseRootWF : Activity, ISupportInitialize, ICompiledExpressionRoot {
        private bool _contentLoaded;

        private InArgument<ServerCommandLineArguments> _ServerBundleConfiguration;

        private InArgument<ProductConfiguration> _ProductConfiguration;

        private OutArgument<bool> _PatchExistsOut;

        private Activity rootActivity;

        private object dataContextActivities;

        private bool forImplementation = true;

        private void BeforeInitializeComponent(ref bool isInitialized) {
            if (isInitialized) {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(SilentSenseRootWF), this);
            isInitialized = true;
        }

        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public SilentSenseRootWF() {
            this.InitializeComponent();
        }
        
        public InArgument<ServerCommandLineArguments> ServerBundleConfiguration {
            get {
                return this._ServerBundleConfiguration;
            }
            set {
                this._ServerBundleConfiguration = value;
            }
        }
        
        public InArgument<ProductConfiguration> ProductConfiguration {
            get {
                return this._ProductConfiguration;
            }
            set {
                this._ProductConfiguration = value;
            }
        }
        
        public OutArgument<bool> PatchExistsOut {
            get {
                return this._PatchExistsOut;
            }
            set {
                this._PatchExistsOut = value;
            }
        }
        
        [DebuggerNonUserCode()]
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent() {
            if ((this._contentLoaded == true)) {
                return;
            }
            this._contentLoaded = true;
            bool isInitialized = false;
            this.BeforeInitializeComponent(ref isInitialized);
            if (isInitialized) {
                return;
            }
            string resourceLocater = this.FindResource();
            System.IO.Stream stream = typeof(SilentSenseRootWF).Assembly.GetManifestResourceStream(resourceLocater);
            System.Xml.XmlReader xamlReader = null;
            System.Xaml.XamlReader reader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlReader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                reader = new System.Xaml.XamlXmlReader(xamlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(SilentSenseRootWF));
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(reader, xamlObjectWriter);
            }
            finally {
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((reader != null)) {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((xamlObjectWriter != null)) {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }
        
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        private string FindResource() {
            string[] resourceNames = typeof(SilentSenseRootWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1)) {
                if (resourceNames[i].Contains(".SilentSenseRootWF.g.xaml")) {
                    return resourceNames[i];
                }
                if (resourceNames[i].Equals("SilentSenseRootWF.g.xaml")) {
                    return resourceNames[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        [GeneratedCode("XamlBuildTask", "16.0.0.0")]
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public string GetLanguage() {
            return "C#";
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null)) {
                this.dataContextActivities = SilentSenseRootWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr1Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr1Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr2Get), new System.Action<string>(dataContext.ValueType___Expr2Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 3)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(dataContext.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(dataContext.ValueType___Expr10Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 11)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(new System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(dataContext.ValueType___Expr16Get), new System.Action<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(dataContext.ValueType___Expr16Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 17)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr18Get), new System.Action<string>(dataContext.ValueType___Expr18Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 19)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr19Get), new System.Action<string>(dataContext.ValueType___Expr19Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 20)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr21Get), new System.Action<bool>(dataContext.ValueType___Expr21Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 22)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr24Get();
            }
            if ((expressionId == 25)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(dataContext.ValueType___Expr26Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(dataContext.ValueType___Expr26Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 27)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr27Get();
            }
            if ((expressionId == 28)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr28Get();
            }
            if ((expressionId == 29)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr31Get();
            }
            if ((expressionId == 32)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr32Get();
            }
            if ((expressionId == 33)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(dataContext.ValueType___Expr33Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(dataContext.ValueType___Expr33Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 34)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(new System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr36Get), new System.Action<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr36Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 37)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr37Get();
            }
            if ((expressionId == 38)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr39Get();
            }
            if ((expressionId == 40)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr42Get), new System.Action<bool>(dataContext.ValueType___Expr42Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 43)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr43Get), new System.Action<bool>(dataContext.ValueType___Expr43Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 44)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr44Get();
            }
            if ((expressionId == 45)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr45Get();
            }
            if ((expressionId == 46)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr46Get();
            }
            if ((expressionId == 47)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr47Get();
            }
            if ((expressionId == 48)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr48Get();
            }
            if ((expressionId == 49)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr49Get();
            }
            if ((expressionId == 50)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(dataContext.ValueType___Expr50Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(dataContext.ValueType___Expr50Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 51)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr51Get();
            }
            if ((expressionId == 52)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr52Get();
            }
            if ((expressionId == 53)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr53Get();
            }
            if ((expressionId == 54)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr54Get();
            }
            if ((expressionId == 55)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr55Get();
            }
            if ((expressionId == 56)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(dataContext.ValueType___Expr56Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(dataContext.ValueType___Expr56Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 57)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr57Get();
            }
            if ((expressionId == 58)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr58Get();
            }
            if ((expressionId == 59)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr59Get();
            }
            if ((expressionId == 60)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr60Get();
            }
            if ((expressionId == 61)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[1] == null)) {
                    compiledDataContextCache[1] = new SilentSenseRootWF_TypedDataContext2(locations, activityContext, true);
                }
                SilentSenseRootWF_TypedDataContext2 dataContext = ((SilentSenseRootWF_TypedDataContext2)(compiledDataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(dataContext.ValueType___Expr61Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(dataContext.ValueType___Expr61Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 62)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr62Get();
            }
            if ((expressionId == 63)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[0] == null)) {
                    compiledDataContextCache[0] = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext2_ForReadOnly)(compiledDataContextCache[0])).ValueType___Expr63Get();
            }
            if ((expressionId == 64)) {
                CompiledDataContext[] compiledDataContextCache = SilentSenseRootWF_TypedDataContext3_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 3);
                if ((compiledDataContextCache[2] == null)) {
                    compiledDataContextCache[2] = new SilentSenseRootWF_TypedDataContext3_ForReadOnly(locations, activityContext, true);
                }
                return ((SilentSenseRootWF_TypedDataContext3_ForReadOnly)(compiledDataContextCache[2])).ValueType___Expr64Get();
            }
            return null;
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public object InvokeExpression(int expressionId, IList<Location> locations) {
            if ((this.rootActivity == null)) {
                this.rootActivity = this;
            }
            if ((expressionId == 0)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr1Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupConfiguration>(dataContext.ValueType___Expr1Set));
            }
            if ((expressionId == 2)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr2Get), new System.Action<string>(dataContext.ValueType___Expr2Set));
            }
            if ((expressionId == 3)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr4Get();
            }
            if ((expressionId == 5)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr8Get();
            }
            if ((expressionId == 9)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(dataContext.ValueType___Expr10Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupServerUpdateConfiguration>(dataContext.ValueType___Expr10Set));
            }
            if ((expressionId == 11)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr13Get();
            }
            if ((expressionId == 14)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(new System.Func<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(dataContext.ValueType___Expr16Get), new System.Action<Garvovex.Burn.Common.Enums.PersistenceModeEnum>(dataContext.ValueType___Expr16Set));
            }
            if ((expressionId == 17)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr17Get();
            }
            if ((expressionId == 18)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr18Get), new System.Action<string>(dataContext.ValueType___Expr18Set));
            }
            if ((expressionId == 19)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<string>(new System.Func<string>(dataContext.ValueType___Expr19Get), new System.Action<string>(dataContext.ValueType___Expr19Set));
            }
            if ((expressionId == 20)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr20Get();
            }
            if ((expressionId == 21)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr21Get), new System.Action<bool>(dataContext.ValueType___Expr21Set));
            }
            if ((expressionId == 22)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr23Get();
            }
            if ((expressionId == 24)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr24Get();
            }
            if ((expressionId == 25)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(dataContext.ValueType___Expr26Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupUpgradeServerConfiguration>(dataContext.ValueType___Expr26Set));
            }
            if ((expressionId == 27)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr27Get();
            }
            if ((expressionId == 28)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr28Get();
            }
            if ((expressionId == 29)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr29Get();
            }
            if ((expressionId == 30)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr30Get();
            }
            if ((expressionId == 31)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr31Get();
            }
            if ((expressionId == 32)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr32Get();
            }
            if ((expressionId == 33)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(dataContext.ValueType___Expr33Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupInstallServerConfiguration>(dataContext.ValueType___Expr33Set));
            }
            if ((expressionId == 34)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr34Get();
            }
            if ((expressionId == 35)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr35Get();
            }
            if ((expressionId == 36)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(new System.Func<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr36Get), new System.Action<Garvovex.Burn.Common.Sense.Config.SharedPersistence.SharedPersistenceConfiguration>(dataContext.ValueType___Expr36Set));
            }
            if ((expressionId == 37)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr37Get();
            }
            if ((expressionId == 38)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr38Get();
            }
            if ((expressionId == 39)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr39Get();
            }
            if ((expressionId == 40)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr40Get();
            }
            if ((expressionId == 41)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr41Get();
            }
            if ((expressionId == 42)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr42Get), new System.Action<bool>(dataContext.ValueType___Expr42Set));
            }
            if ((expressionId == 43)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(new System.Func<bool>(dataContext.ValueType___Expr43Get), new System.Action<bool>(dataContext.ValueType___Expr43Set));
            }
            if ((expressionId == 44)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr44Get();
            }
            if ((expressionId == 45)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr45Get();
            }
            if ((expressionId == 46)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr46Get();
            }
            if ((expressionId == 47)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr47Get();
            }
            if ((expressionId == 48)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr48Get();
            }
            if ((expressionId == 49)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr49Get();
            }
            if ((expressionId == 50)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(dataContext.ValueType___Expr50Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupUninstallConfiguration>(dataContext.ValueType___Expr50Set));
            }
            if ((expressionId == 51)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr51Get();
            }
            if ((expressionId == 52)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr52Get();
            }
            if ((expressionId == 53)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr53Get();
            }
            if ((expressionId == 54)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr54Get();
            }
            if ((expressionId == 55)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr55Get();
            }
            if ((expressionId == 56)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(dataContext.ValueType___Expr56Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupModifyConfiguration>(dataContext.ValueType___Expr56Set));
            }
            if ((expressionId == 57)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr57Get();
            }
            if ((expressionId == 58)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr58Get();
            }
            if ((expressionId == 59)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr59Get();
            }
            if ((expressionId == 60)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr60Get();
            }
            if ((expressionId == 61)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(new System.Func<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(dataContext.ValueType___Expr61Get), new System.Action<Garvovex.Burn.Common.Config.RunSetupPatchConfiguration>(dataContext.ValueType___Expr61Set));
            }
            if ((expressionId == 62)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr62Get();
            }
            if ((expressionId == 63)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr63Get();
            }
            if ((expressionId == 64)) {
                SilentSenseRootWF_TypedDataContext3_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext3_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr64Get();
            }
            return null;
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId) {
            if (((isReference == false) 
                        && (expressionText == "new RunSetupConfiguration(ProductConfiguration.PendingLaunchAction, ProductConfiguration)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 0;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 1;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "ServerBundleConfiguration.UserWithDomain"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 2;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ProductConfiguration.IsPatch"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 3;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ProductConfiguration.PendingLaunchAction"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 4;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "!string.IsNullOrEmpty(ServerBundleConfiguration.SharedPersistenceConfigPath)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 5;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "string.IsNullOrEmpty(RunSetupConfiguration.ProductConfiguration.InstalledVersion)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 6;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MajorUpgrade"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 7;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 8;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 9;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupServerUpdateConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 10;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 11;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 12;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 13;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PersistenceMode == PersistenceModeEnum.SharedPersistence || (CanChoosePersistenceMode && SharedPersistenceConfig != null)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 14;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SharedPersistenceConfig"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 15;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "PersistenceMode"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 16;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PersistenceMode"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 17;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "Version"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 18;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "InstalledVersion"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 19;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "new Version(InstalledVersion) >= new Version(Garvovex.Burn.Common.Sense.Constants.VersionConstants.MinimumVersionForSyncToShared)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 20;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "CanChoosePersistenceMode"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 21;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "!string.IsNullOrEmpty(ServerBundleConfiguration.SharedPersistenceConfigPath)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 22;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 23;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 24;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.ProductConfiguration.Product"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 25;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupUpgradeServerConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 26;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 27;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 28;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "!string.IsNullOrEmpty(ServerBundleConfiguration.SharedPersistenceConfigPath)"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 29;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 30;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 31;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.ProductConfiguration.Product"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 32;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupInstallServerConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 33;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 34;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 35;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "SharedPersistenceConfig"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 36;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration.SharedPersistenceConfigPath"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 37;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration.SharedPersistenceLocalSystemServiceUser"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 38;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration.SkipValidation"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 39;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SharedPersistenceConfig"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 40;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "SharedPersistenceConfig.JoinCluster"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 41;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "ServerBundleConfiguration.SyncNodeRepository"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 42;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "PatchExistsOut"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 43;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "PatchExistsOut"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 44;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 45;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 46;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 47;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "LogLevel.Error"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 48;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 49;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupUninstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 50;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 51;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 52;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 53;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 54;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 55;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupModifyConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 56;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 57;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 58;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 59;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 60;
                    return true;
                }
            }
            if (((isReference == true) 
                        && (expressionText == "RunSetupConfiguration.RunSetupPatchConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2.Validate(locations, true, 0)) {
                    expressionId = 61;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "ServerBundleConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 62;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "RunSetupConfiguration.InitInstallConfiguration"))) {
                if (SilentSenseRootWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 63;
                    return true;
                }
            }
            if (((isReference == false) 
                        && (expressionText == "(int)ExitCodes.GeneralSilentWorkflowError"))) {
                if (SilentSenseRootWF_TypedDataContext3_ForReadOnly.Validate(locations, true, 0)) {
                    expressionId = 64;
                    return true;
                }
            }
            expressionId = -1;
            return false;
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public IList<string> GetRequiredLocations(int expressionId) {
            return null;
        }
        
        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences) {
            if ((expressionId == 0)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            if ((expressionId == 14)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr14GetTree();
            }
            if ((expressionId == 15)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr15GetTree();
            }
            if ((expressionId == 16)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr16GetTree();
            }
            if ((expressionId == 17)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr17GetTree();
            }
            if ((expressionId == 18)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr18GetTree();
            }
            if ((expressionId == 19)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr19GetTree();
            }
            if ((expressionId == 20)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr20GetTree();
            }
            if ((expressionId == 21)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr21GetTree();
            }
            if ((expressionId == 22)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr22GetTree();
            }
            if ((expressionId == 23)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr23GetTree();
            }
            if ((expressionId == 24)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr24GetTree();
            }
            if ((expressionId == 25)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr25GetTree();
            }
            if ((expressionId == 26)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr26GetTree();
            }
            if ((expressionId == 27)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr27GetTree();
            }
            if ((expressionId == 28)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr28GetTree();
            }
            if ((expressionId == 29)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr29GetTree();
            }
            if ((expressionId == 30)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr30GetTree();
            }
            if ((expressionId == 31)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr31GetTree();
            }
            if ((expressionId == 32)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr32GetTree();
            }
            if ((expressionId == 33)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr33GetTree();
            }
            if ((expressionId == 34)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr34GetTree();
            }
            if ((expressionId == 35)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr35GetTree();
            }
            if ((expressionId == 36)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr36GetTree();
            }
            if ((expressionId == 37)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr37GetTree();
            }
            if ((expressionId == 38)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr38GetTree();
            }
            if ((expressionId == 39)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr39GetTree();
            }
            if ((expressionId == 40)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr40GetTree();
            }
            if ((expressionId == 41)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr41GetTree();
            }
            if ((expressionId == 42)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr42GetTree();
            }
            if ((expressionId == 43)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr43GetTree();
            }
            if ((expressionId == 44)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr44GetTree();
            }
            if ((expressionId == 45)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr45GetTree();
            }
            if ((expressionId == 46)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr46GetTree();
            }
            if ((expressionId == 47)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr47GetTree();
            }
            if ((expressionId == 48)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr48GetTree();
            }
            if ((expressionId == 49)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr49GetTree();
            }
            if ((expressionId == 50)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr50GetTree();
            }
            if ((expressionId == 51)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr51GetTree();
            }
            if ((expressionId == 52)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr52GetTree();
            }
            if ((expressionId == 53)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr53GetTree();
            }
            if ((expressionId == 54)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr54GetTree();
            }
            if ((expressionId == 55)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr55GetTree();
            }
            if ((expressionId == 56)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr56GetTree();
            }
            if ((expressionId == 57)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr57GetTree();
            }
            if ((expressionId == 58)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr58GetTree();
            }
            if ((expressionId == 59)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr59GetTree();
            }
            if ((expressionId == 60)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr60GetTree();
            }
            if ((expressionId == 61)) {
                SilentSenseRootWF_TypedDataContext2 dataContext = new SilentSenseRootWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr61GetTree();
            }
            if ((expressionId == 62)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr62GetTree();
            }
            if ((expressionId == 63)) {
                SilentSenseRootWF_TypedDataContext2_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr63GetTree();
            }
            if ((expressionId == 64)) {
                SilentSenseRootWF_TypedDataContext3_ForReadOnly dataContext = new SilentSenseRootWF_TypedDataContext3_ForReadOnly(locationReferences);
                return dataContext.__Expr64GetTree();
            }
            return null;
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext0 : CompiledDataContext {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SilentSenseRootWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 0)) 
                            == false)) {
                    expectedLocationsCount = 0;
                    return true;
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext0_ForReadOnly : CompiledDataContext {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public SilentSenseRootWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation) {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 0)) 
                            == false)) {
                    expectedLocationsCount = 0;
                    return true;
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext1 : SilentSenseRootWF_TypedDataContext0 {
            private int locationsOffset;

            private static int expectedLocationsCount;

            protected bool PatchExistsOut;

            protected ServerCommandLineArguments ServerBundleConfiguration {
                get {
                    return ((ServerCommandLineArguments)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected ProductConfiguration ProductConfiguration {
                get {
                    return ((ProductConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((2 + this.locationsOffset), value);
                }
            }

            public SilentSenseRootWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            protected override void GetValueTypeValues() {
                this.PatchExistsOut = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue(this.locationsOffset, this.PatchExistsOut);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 3)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 3);
                    }
                    expectedLocationsCount = 3;
                    if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                                || (locationReferences[(offset + 1)].Type != typeof(ServerCommandLineArguments)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 2)].Name != "ProductConfiguration") 
                                || (locationReferences[(offset + 2)].Type != typeof(ProductConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[offset].Name != "PatchExistsOut") 
                                || (locationReferences[offset].Type != typeof(bool)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext0.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext1_ForReadOnly : SilentSenseRootWF_TypedDataContext0_ForReadOnly {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected bool PatchExistsOut;

            protected ServerCommandLineArguments ServerBundleConfiguration {
                get {
                    return ((ServerCommandLineArguments)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected ProductConfiguration ProductConfiguration {
                get {
                    return ((ProductConfiguration)(this.GetVariableValue((2 + this.locationsOffset))));
                }
            }

            public SilentSenseRootWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            protected override void GetValueTypeValues() {
                this.PatchExistsOut = ((bool)(this.GetVariableValue(this.locationsOffset)));
                base.GetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 3)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 3);
                    }
                    expectedLocationsCount = 3;
                    if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                                || (locationReferences[(offset + 1)].Type != typeof(ServerCommandLineArguments)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 2)].Name != "ProductConfiguration") 
                                || (locationReferences[(offset + 2)].Type != typeof(ProductConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[offset].Name != "PatchExistsOut") 
                                || (locationReferences[offset].Type != typeof(bool)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext2 : SilentSenseRootWF_TypedDataContext1 {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected PersistenceModeEnum PersistenceMode;
            
            protected bool CanChoosePersistenceMode;
            
            protected RunSetupConfiguration RunSetupConfiguration {
                get {
                    return ((RunSetupConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }
            
            protected string InstalledVersion {
                get {
                    return ((string)(this.GetVariableValue((6 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((6 + this.locationsOffset), value);
                }
            }
            
            protected string Version {
                get {
                    return ((string)(this.GetVariableValue((7 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((7 + this.locationsOffset), value);
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr1GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupConfiguration>> expr = () => this.RunSetupConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupConfiguration __Expr1Get() {
                return this.RunSetupConfiguration;
            }
            
            public RunSetupConfiguration ValueType___Expr1Get() {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [DebuggerHidden()]
            public void __Expr1Set(RunSetupConfiguration value) {
                this.RunSetupConfiguration = value;
            }
            
            public void ValueType___Expr1Set(RunSetupConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr1Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr2GetTree() {
                System.Linq.Expressions.Expression<Func<string>> expr = () => this.ServerBundleConfiguration.UserWithDomain;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public string __Expr2Get() {
                return this.ServerBundleConfiguration.UserWithDomain;
            }
            
            public string ValueType___Expr2Get() {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            [DebuggerHidden()]
            public void __Expr2Set(string value) {
                this.ServerBundleConfiguration.UserWithDomain = value;
            }
            
            public void ValueType___Expr2Set(string value) {
                this.GetValueTypeValues();
                this.__Expr2Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr10GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupServerUpdateConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupServerUpdateConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupServerUpdateConfiguration __Expr10Get() {
                return this.RunSetupConfiguration.RunSetupServerUpdateConfiguration;
            }
            
            public RunSetupServerUpdateConfiguration ValueType___Expr10Get() {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            [DebuggerHidden()]
            public void __Expr10Set(RunSetupServerUpdateConfiguration value) {
                this.RunSetupConfiguration.RunSetupServerUpdateConfiguration = value;
            }
            
            public void ValueType___Expr10Set(RunSetupServerUpdateConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr10Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr16GetTree() {
                System.Linq.Expressions.Expression<Func<PersistenceModeEnum>> expr = () => this.PersistenceMode;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public PersistenceModeEnum __Expr16Get() {
                return this.PersistenceMode;
            }
            
            public PersistenceModeEnum ValueType___Expr16Get() {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }
            
            [DebuggerHidden()]
            public void __Expr16Set(PersistenceModeEnum value) {
                this.PersistenceMode = value;
            }
            
            public void ValueType___Expr16Set(PersistenceModeEnum value) {
                this.GetValueTypeValues();
                this.__Expr16Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr18GetTree() {
                System.Linq.Expressions.Expression<Func<string>> expr = () => this.Version;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public string __Expr18Get() {
                return this.Version;
            }
            
            public string ValueType___Expr18Get() {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }
            
            [DebuggerHidden()]
            public void __Expr18Set(string value) {
                this.Version = value;
            }
            
            public void ValueType___Expr18Set(string value) {
                this.GetValueTypeValues();
                this.__Expr18Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr19GetTree() {
                System.Linq.Expressions.Expression<Func<string>> expr = () => this.InstalledVersion;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public string __Expr19Get() {
                return this.InstalledVersion;
            }
            
            public string ValueType___Expr19Get() {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }
            
            [DebuggerHidden()]
            public void __Expr19Set(string value) {
                this.InstalledVersion = value;
            }
            
            public void ValueType___Expr19Set(string value) {
                this.GetValueTypeValues();
                this.__Expr19Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr21GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.CanChoosePersistenceMode;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr21Get() {
                return this.CanChoosePersistenceMode;
            }
            
            public bool ValueType___Expr21Get() {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }
            
            [DebuggerHidden()]
            public void __Expr21Set(bool value) {
                this.CanChoosePersistenceMode = value;
            }
            
            public void ValueType___Expr21Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr21Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr26GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupUpgradeServerConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupUpgradeServerConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupUpgradeServerConfiguration __Expr26Get() {
                return this.RunSetupConfiguration.RunSetupUpgradeServerConfiguration;
            }
            
            public RunSetupUpgradeServerConfiguration ValueType___Expr26Get() {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }
            
            [DebuggerHidden()]
            public void __Expr26Set(RunSetupUpgradeServerConfiguration value) {
                this.RunSetupConfiguration.RunSetupUpgradeServerConfiguration = value;
            }
            
            public void ValueType___Expr26Set(RunSetupUpgradeServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr26Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr33GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupInstallServerConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupInstallServerConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupInstallServerConfiguration __Expr33Get() {
                return this.RunSetupConfiguration.RunSetupInstallServerConfiguration;
            }
            
            public RunSetupInstallServerConfiguration ValueType___Expr33Get() {
                this.GetValueTypeValues();
                return this.__Expr33Get();
            }
            
            [DebuggerHidden()]
            public void __Expr33Set(RunSetupInstallServerConfiguration value) {
                this.RunSetupConfiguration.RunSetupInstallServerConfiguration = value;
            }
            
            public void ValueType___Expr33Set(RunSetupInstallServerConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr33Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr36GetTree() {
                System.Linq.Expressions.Expression<Func<SharedPersistenceConfiguration>> expr = () => this.SharedPersistenceConfig;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public SharedPersistenceConfiguration __Expr36Get() {
                return this.SharedPersistenceConfig;
            }
            
            public SharedPersistenceConfiguration ValueType___Expr36Get() {
                this.GetValueTypeValues();
                return this.__Expr36Get();
            }
            
            [DebuggerHidden()]
            public void __Expr36Set(SharedPersistenceConfiguration value) {
                this.SharedPersistenceConfig = value;
            }
            
            public void ValueType___Expr36Set(SharedPersistenceConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr36Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr42GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.ServerBundleConfiguration.SyncNodeRepository;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr42Get() {
                return this.ServerBundleConfiguration.SyncNodeRepository;
            }
            
            public bool ValueType___Expr42Get() {
                this.GetValueTypeValues();
                return this.__Expr42Get();
            }
            
            [DebuggerHidden()]
            public void __Expr42Set(bool value) {
                this.ServerBundleConfiguration.SyncNodeRepository = value;
            }
            
            public void ValueType___Expr42Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr42Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr43GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.PatchExistsOut;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr43Get() {
                return this.PatchExistsOut;
            }
            
            public bool ValueType___Expr43Get() {
                this.GetValueTypeValues();
                return this.__Expr43Get();
            }
            
            [DebuggerHidden()]
            public void __Expr43Set(bool value) {
                this.PatchExistsOut = value;
            }
            
            public void ValueType___Expr43Set(bool value) {
                this.GetValueTypeValues();
                this.__Expr43Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr50GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupUninstallConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupUninstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupUninstallConfiguration __Expr50Get() {
                return this.RunSetupConfiguration.RunSetupUninstallConfiguration;
            }
            
            public RunSetupUninstallConfiguration ValueType___Expr50Get() {
                this.GetValueTypeValues();
                return this.__Expr50Get();
            }
            
            [DebuggerHidden()]
            public void __Expr50Set(RunSetupUninstallConfiguration value) {
                this.RunSetupConfiguration.RunSetupUninstallConfiguration = value;
            }
            
            public void ValueType___Expr50Set(RunSetupUninstallConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr50Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr56GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupModifyConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupModifyConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupModifyConfiguration __Expr56Get() {
                return this.RunSetupConfiguration.RunSetupModifyConfiguration;
            }
            
            public RunSetupModifyConfiguration ValueType___Expr56Get() {
                this.GetValueTypeValues();
                return this.__Expr56Get();
            }
            
            [DebuggerHidden()]
            public void __Expr56Set(RunSetupModifyConfiguration value) {
                this.RunSetupConfiguration.RunSetupModifyConfiguration = value;
            }
            
            public void ValueType___Expr56Set(RunSetupModifyConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr56Set(value);
                this.SetValueTypeValues();
            }
            
            internal System.Linq.Expressions.Expression __Expr61GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupPatchConfiguration>> expr = () => this.RunSetupConfiguration.RunSetupPatchConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupPatchConfiguration __Expr61Get() {
                return this.RunSetupConfiguration.RunSetupPatchConfiguration;
            }
            
            public RunSetupPatchConfiguration ValueType___Expr61Get() {
                this.GetValueTypeValues();
                return this.__Expr61Get();
            }
            
            [DebuggerHidden()]
            public void __Expr61Set(RunSetupPatchConfiguration value) {
                this.RunSetupConfiguration.RunSetupPatchConfiguration = value;
            }
            
            public void ValueType___Expr61Set(RunSetupPatchConfiguration value) {
                this.GetValueTypeValues();
                this.__Expr61Set(value);
                this.SetValueTypeValues();
            }
            
            protected override void GetValueTypeValues() {
                this.PersistenceMode = ((PersistenceModeEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                this.CanChoosePersistenceMode = ((bool)(this.GetVariableValue((8 + this.locationsOffset))));
                base.GetValueTypeValues();
            }
            
            protected override void SetValueTypeValues() {
                this.SetVariableValue((5 + this.locationsOffset), this.PersistenceMode);
                this.SetVariableValue((8 + this.locationsOffset), this.CanChoosePersistenceMode);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 9)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 9);
                    }
                    expectedLocationsCount = 9;
                    if (((locationReferences[(offset + 3)].Name != "RunSetupConfiguration") 
                                || (locationReferences[(offset + 3)].Type != typeof(RunSetupConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 4)].Name != "SharedPersistenceConfig") 
                                || (locationReferences[(offset + 4)].Type != typeof(SharedPersistenceConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 6)].Name != "InstalledVersion") 
                                || (locationReferences[(offset + 6)].Type != typeof(string)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 7)].Name != "Version") 
                                || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 5)].Name != "PersistenceMode") 
                                || (locationReferences[(offset + 5)].Type != typeof(PersistenceModeEnum)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 8)].Name != "CanChoosePersistenceMode") 
                                || (locationReferences[(offset + 8)].Type != typeof(bool)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext1.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext2_ForReadOnly : SilentSenseRootWF_TypedDataContext1_ForReadOnly {
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected PersistenceModeEnum PersistenceMode;
            
            protected bool CanChoosePersistenceMode;

            protected RunSetupConfiguration RunSetupConfiguration {
                get {
                    return ((RunSetupConfiguration)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            protected SharedPersistenceConfiguration SharedPersistenceConfig {
                get {
                    return ((SharedPersistenceConfiguration)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }
            
            protected string InstalledVersion {
                get {
                    return ((string)(this.GetVariableValue((6 + this.locationsOffset))));
                }
            }
            
            protected string Version {
                get {
                    return ((string)(this.GetVariableValue((7 + this.locationsOffset))));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext2_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr0GetTree() {
                System.Linq.Expressions.Expression<Func<RunSetupConfiguration>> expr =  () => new RunSetupConfiguration(this.ProductConfiguration.PendingLaunchAction, this.ProductConfiguration);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public RunSetupConfiguration __Expr0Get() {
                return new RunSetupConfiguration(this.ProductConfiguration.PendingLaunchAction, this.ProductConfiguration);
            }
            
            public RunSetupConfiguration ValueType___Expr0Get() {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr3GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.ProductConfiguration.IsPatch;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr3Get() {
                return this.ProductConfiguration.IsPatch;
            }
            
            public bool ValueType___Expr3Get() {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr4GetTree() {
                System.Linq.Expressions.Expression<Func<LaunchAction>> expr = () => this.ProductConfiguration.PendingLaunchAction;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public LaunchAction __Expr4Get() {
                return this.ProductConfiguration.PendingLaunchAction;
            }
            
            public LaunchAction ValueType___Expr4Get() {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr5GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr5Get() {
                return !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
            }
            
            public bool ValueType___Expr5Get() {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr6GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => string.IsNullOrEmpty(this.RunSetupConfiguration.ProductConfiguration.InstalledVersion);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr6Get() {
                return string.IsNullOrEmpty(this.RunSetupConfiguration.ProductConfiguration.InstalledVersion);
            }
            
            public bool ValueType___Expr6Get() {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr7GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => (this.RunSetupConfiguration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MajorUpgrade);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr7Get() {
                return (this.RunSetupConfiguration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MajorUpgrade);
            }
            
            public bool ValueType___Expr7Get() {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr8GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr8Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr8Get() {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr9GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr9Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr9Get() {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr11GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr11Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr11Get() {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr12GetTree() {
                System.Linq.Expressions.Expression<Func<InitInstallConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public InitInstallConfiguration __Expr12Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public InitInstallConfiguration ValueType___Expr12Get() {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr13GetTree() {
                System.Linq.Expressions.Expression<Func<IViewConfiguration>> expr = () => this.RunSetupConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IViewConfiguration __Expr13Get() {
                return this.RunSetupConfiguration;
            }
            
            public IViewConfiguration ValueType___Expr13Get() {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr14GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => ((this.PersistenceMode == PersistenceModeEnum.SharedPersistence) 
                            || (this.CanChoosePersistenceMode && (this.SharedPersistenceConfig != null)));
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr14Get() {
                return ((this.PersistenceMode == PersistenceModeEnum.SharedPersistence) 
                            || (this.CanChoosePersistenceMode && (this.SharedPersistenceConfig != null)));
            }
            
            public bool ValueType___Expr14Get() {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr15GetTree() {
                System.Linq.Expressions.Expression<Func<SharedPersistenceConfiguration>> expr = () => this.SharedPersistenceConfig;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public SharedPersistenceConfiguration __Expr15Get() {
                return this.SharedPersistenceConfig;
            }
            
            public SharedPersistenceConfiguration ValueType___Expr15Get() {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr17GetTree() {
                System.Linq.Expressions.Expression<Func<PersistenceModeEnum>> expr = () => this.PersistenceMode;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public PersistenceModeEnum __Expr17Get() {
                return this.PersistenceMode;
            }
            
            public PersistenceModeEnum ValueType___Expr17Get() {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr20GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => (new System.Version(this.InstalledVersion) >= new System.Version(VersionConstants.MinimumVersionForSyncToShared));
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr20Get() {
                return (new System.Version(this.InstalledVersion) >= new System.Version(VersionConstants.MinimumVersionForSyncToShared));
            }
            
            public bool ValueType___Expr20Get() {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr22GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr22Get() {
                return !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
            }
            
            public bool ValueType___Expr22Get() {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr23GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr23Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr23Get() {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr24GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr24Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr24Get() {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr25GetTree() {
                System.Linq.Expressions.Expression<Func<ProductEnum>> expr = () => this.RunSetupConfiguration.ProductConfiguration.Product;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ProductEnum __Expr25Get() {
                return this.RunSetupConfiguration.ProductConfiguration.Product;
            }
            
            public ProductEnum ValueType___Expr25Get() {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr27GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr27Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr27Get() {
                this.GetValueTypeValues();
                return this.__Expr27Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr28GetTree() {
                System.Linq.Expressions.Expression<Func<InitInstallConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public InitInstallConfiguration __Expr28Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public InitInstallConfiguration ValueType___Expr28Get() {
                this.GetValueTypeValues();
                return this.__Expr28Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr29GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr29Get() {
                return !string.IsNullOrEmpty(this.ServerBundleConfiguration.SharedPersistenceConfigPath);
            }
            
            public bool ValueType___Expr29Get() {
                this.GetValueTypeValues();
                return this.__Expr29Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr30GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr30Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr30Get() {
                this.GetValueTypeValues();
                return this.__Expr30Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr31GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr31Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr31Get() {
                this.GetValueTypeValues();
                return this.__Expr31Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr32GetTree() {
                System.Linq.Expressions.Expression<Func<ProductEnum>> expr = () => this.RunSetupConfiguration.ProductConfiguration.Product;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ProductEnum __Expr32Get() {
                return this.RunSetupConfiguration.ProductConfiguration.Product;
            }
            
            public ProductEnum ValueType___Expr32Get() {
                this.GetValueTypeValues();
                return this.__Expr32Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr34GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr34Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr34Get() {
                this.GetValueTypeValues();
                return this.__Expr34Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr35GetTree() {
                System.Linq.Expressions.Expression<Func<InitInstallConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public InitInstallConfiguration __Expr35Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public InitInstallConfiguration ValueType___Expr35Get() {
                this.GetValueTypeValues();
                return this.__Expr35Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr37GetTree() {
                System.Linq.Expressions.Expression<Func<string>> expr = () => this.ServerBundleConfiguration.SharedPersistenceConfigPath;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public string __Expr37Get() {
                return this.ServerBundleConfiguration.SharedPersistenceConfigPath;
            }
            
            public string ValueType___Expr37Get() {
                this.GetValueTypeValues();
                return this.__Expr37Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr38GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.ServerBundleConfiguration.SharedPersistenceLocalSystemServiceUser;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr38Get() {
                return this.ServerBundleConfiguration.SharedPersistenceLocalSystemServiceUser;
            }
            
            public bool ValueType___Expr38Get() {
                this.GetValueTypeValues();
                return this.__Expr38Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr39GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.ServerBundleConfiguration.SkipValidation;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr39Get() {
                return this.ServerBundleConfiguration.SkipValidation;
            }
            
            public bool ValueType___Expr39Get() {
                this.GetValueTypeValues();
                return this.__Expr39Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr40GetTree() {
                System.Linq.Expressions.Expression<Func<SharedPersistenceConfiguration>> expr = () => this.SharedPersistenceConfig;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public SharedPersistenceConfiguration __Expr40Get() {
                return this.SharedPersistenceConfig;
            }
            
            public SharedPersistenceConfiguration ValueType___Expr40Get() {
                this.GetValueTypeValues();
                return this.__Expr40Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr41GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.SharedPersistenceConfig.JoinCluster;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr41Get() {
                return this.SharedPersistenceConfig.JoinCluster;
            }
            
            public bool ValueType___Expr41Get() {
                this.GetValueTypeValues();
                return this.__Expr41Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr44GetTree() {
                System.Linq.Expressions.Expression<Func<bool>> expr = () => this.PatchExistsOut;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public bool __Expr44Get() {
                return this.PatchExistsOut;
            }
            
            public bool ValueType___Expr44Get() {
                this.GetValueTypeValues();
                return this.__Expr44Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr45GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr45Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr45Get() {
                this.GetValueTypeValues();
                return this.__Expr45Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr46GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr46Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr46Get() {
                this.GetValueTypeValues();
                return this.__Expr46Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr47GetTree() {
                System.Linq.Expressions.Expression<Func<IViewConfiguration>> expr =  () => this.RunSetupConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IViewConfiguration __Expr47Get() {
                return this.RunSetupConfiguration;
            }
            
            public IViewConfiguration ValueType___Expr47Get() {
                this.GetValueTypeValues();
                return this.__Expr47Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr48GetTree() {
                System.Linq.Expressions.Expression<Func<LogLevel>> expr = () => LogLevel.Error;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public LogLevel __Expr48Get() {
                return LogLevel.Error;
            }
            
            public LogLevel ValueType___Expr48Get() {
                this.GetValueTypeValues();
                return this.__Expr48Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr49GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr49Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr49Get() {
                this.GetValueTypeValues();
                return this.__Expr49Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr51GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr51Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr51Get() {
                this.GetValueTypeValues();
                return this.__Expr51Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr52GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr52Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr52Get() {
                this.GetValueTypeValues();
                return this.__Expr52Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr53GetTree() {
                System.Linq.Expressions.Expression<Func<IViewConfiguration>> expr =  () => this.RunSetupConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IViewConfiguration __Expr53Get() {
                return this.RunSetupConfiguration;
            }
            
            public IViewConfiguration ValueType___Expr53Get() {
                this.GetValueTypeValues();
                return this.__Expr53Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr54GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr =  () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr54Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr54Get() {
                this.GetValueTypeValues();
                return this.__Expr54Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr55GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr55Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr55Get() {
                this.GetValueTypeValues();
                return this.__Expr55Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr57GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr =  () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr57Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr57Get() {
                this.GetValueTypeValues();
                return this.__Expr57Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr58GetTree() {
                System.Linq.Expressions.Expression<Func<InitInstallConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public InitInstallConfiguration __Expr58Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public InitInstallConfiguration ValueType___Expr58Get() {
                this.GetValueTypeValues();
                return this.__Expr58Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr59GetTree() {
                System.Linq.Expressions.Expression<Func<BaseCommandLineArguments>> expr = () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public BaseCommandLineArguments __Expr59Get() {
                return this.ServerBundleConfiguration;
            }
            
            public BaseCommandLineArguments ValueType___Expr59Get() {
                this.GetValueTypeValues();
                return this.__Expr59Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr60GetTree() {
                System.Linq.Expressions.Expression<Func<IInitConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public IInitConfiguration __Expr60Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public IInitConfiguration ValueType___Expr60Get() {
                this.GetValueTypeValues();
                return this.__Expr60Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr62GetTree() {
                System.Linq.Expressions.Expression<Func<ServerCommandLineArguments>> expr =  () => this.ServerBundleConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public ServerCommandLineArguments __Expr62Get() {
                return this.ServerBundleConfiguration;
            }
            
            public ServerCommandLineArguments ValueType___Expr62Get() {
                this.GetValueTypeValues();
                return this.__Expr62Get();
            }
            
            internal System.Linq.Expressions.Expression __Expr63GetTree() {
                System.Linq.Expressions.Expression<Func<InitInstallConfiguration>> expr = () => this.RunSetupConfiguration.InitInstallConfiguration;
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public InitInstallConfiguration __Expr63Get() {
                return this.RunSetupConfiguration.InitInstallConfiguration;
            }
            
            public InitInstallConfiguration ValueType___Expr63Get() {
                this.GetValueTypeValues();
                return this.__Expr63Get();
            }
            
            protected override void GetValueTypeValues() {
                this.PersistenceMode = ((PersistenceModeEnum)(this.GetVariableValue((5 + this.locationsOffset))));
                this.CanChoosePersistenceMode = ((bool)(this.GetVariableValue((8 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 9)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 9);
                    }
                    expectedLocationsCount = 9;
                    if (((locationReferences[(offset + 3)].Name != "RunSetupConfiguration") 
                                || (locationReferences[(offset + 3)].Type != typeof(RunSetupConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 4)].Name != "SharedPersistenceConfig") 
                                || (locationReferences[(offset + 4)].Type != typeof(SharedPersistenceConfiguration)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 6)].Name != "InstalledVersion") 
                                || (locationReferences[(offset + 6)].Type != typeof(string)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 7)].Name != "Version") 
                                || (locationReferences[(offset + 7)].Type != typeof(string)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 5)].Name != "PersistenceMode") 
                                || (locationReferences[(offset + 5)].Type != typeof(PersistenceModeEnum)))) {
                        return false;
                    }
                    if (((locationReferences[(offset + 8)].Name != "CanChoosePersistenceMode") 
                                || (locationReferences[(offset + 8)].Type != typeof(bool)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext3 : SilentSenseRootWF_TypedDataContext1 {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Exception exception {
                get {
                    return ((Exception)(this.GetVariableValue((3 + this.locationsOffset))));
                }
                set {
                    this.SetVariableValue((3 + this.locationsOffset), value);
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 4)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 4);
                    }
                    expectedLocationsCount = 4;
                    if (((locationReferences[(offset + 3)].Name != "exception") 
                                || (locationReferences[(offset + 3)].Type != typeof(Exception)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext1.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }

        [GeneratedCode("System.Activities", "4.0.0.0")]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [BrowsableAttribute(false)]
        private class SilentSenseRootWF_TypedDataContext3_ForReadOnly : SilentSenseRootWF_TypedDataContext1_ForReadOnly {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            protected Exception exception {
                get {
                    return ((Exception)(this.GetVariableValue((3 + this.locationsOffset))));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false) {
                if (computelocationsOffset) {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public SilentSenseRootWF_TypedDataContext3_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences) {
            }

            internal static new CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount) {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public new virtual void SetLocationsOffset(int locationsOffsetValue) {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal System.Linq.Expressions.Expression __Expr64GetTree() {
                System.Linq.Expressions.Expression<Func<int>> expr = () => ((int)(ExitCodes.GeneralSilentWorkflowError));
                return this.RewriteExpressionTree(expr);
            }
            
            [DebuggerHidden()]
            public int __Expr64Get() {
                return ((int)(ExitCodes.GeneralSilentWorkflowError));
            }
            
            public int ValueType___Expr64Get() {
                this.GetValueTypeValues();
                return this.__Expr64Get();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset) {
                if (((validateLocationCount 
                            && (locationReferences.Count < 4)) 
                            == false)) {
                    if (validateLocationCount) {
                        offset = (locationReferences.Count - 4);
                    }
                    expectedLocationsCount = 4;
                    if (((locationReferences[(offset + 3)].Name != "exception") 
                                || (locationReferences[(offset + 3)].Type != typeof(Exception)))) {
                        return false;
                    }
                    return SilentSenseRootWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
                }
                return false;
            }
        }
    }
}
