using System;
using System.Activities;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.IO;
using System.Reflection;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using System.Activities.XamlIntegration;
using Garvovex.Burn.Common.Sense.Entities;
using System.ComponentModel;
using Garvovex.Burn.Common.Constants;
namespace Garvovex.Burn.WF.Common.Progress
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class UninstallCleanupWF : System.Activities.Activity, System.ComponentModel.ISupportInitialize, System.Activities.XamlIntegration.ICompiledExpressionRoot
    {
        private bool _contentLoaded;

        private InArgument<ProgressUIConfiguration> _Configuration;

        private System.Activities.Activity rootActivity;

        private object dataContextActivities;

        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }

            ActivityXamlServices.InitializeComponent(typeof(UninstallCleanupWF), this);
            isInitialized = true;
        }

        private bool forImplementation = true;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public UninstallCleanupWF()
        {
            this.InitializeComponent();
        }

        public InArgument<ProgressUIConfiguration> Configuration
        {
            get
            {
                return _Configuration;
            }
            set
            {
                _Configuration = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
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
            string resourceName = this.FindResource();
            System.IO.Stream packageStream = typeof(UninstallCleanupWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xamlXmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlObjectWriter = null;
            try
            {
                System.Xaml.XamlSchemaContext schemaContext = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                xamlXmlReader = System.Xml.XmlReader.Create(packageStream);
                System.Xaml.XamlXmlReaderSettings readerSettings = new System.Xaml.XamlXmlReaderSettings();
                readerSettings.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                readerSettings.AllowProtectedMembersOnRoot = true;
                xamlReader = new System.Xaml.XamlXmlReader(xamlXmlReader, schemaContext, readerSettings);
                System.Xaml.XamlObjectWriterSettings writerSettings = new System.Xaml.XamlObjectWriterSettings();
                writerSettings.RootObjectInstance = this;
                writerSettings.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(UninstallCleanupWF));
                xamlObjectWriter = new System.Xaml.XamlObjectWriter(schemaContext, writerSettings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlObjectWriter);
            }
            finally
            {
                if ((xamlXmlReader != null))
                {
                    ((System.IDisposable)(xamlXmlReader)).Dispose();
                }
                if ((xamlReader != null))
                {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlObjectWriter != null))
                {
                    ((System.IDisposable)(xamlObjectWriter)).Dispose();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            string[] resources = typeof(UninstallCleanupWF).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1))
            {
                if ((resources[i].Contains(".UninstallCleanupWF.g.xaml") || resources[i].Equals("UninstallCleanupWF.g.xaml")))
                {
                    return resources[i];
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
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
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public string GetLanguage()
        {
            return "C#";
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((this.dataContextActivities == null))
            {
                this.dataContextActivities = UninstallCleanupWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(this.rootActivity, this.forImplementation);
            }
            if ((expressionId == 0))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr13Get, dataContext.ValueType___Expr13Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 14))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr17Get, dataContext.ValueType___Expr17Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 18))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity>(dataContext.ValueType___Expr21Get, dataContext.ValueType___Expr21Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 22))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[1] == null))
                {
                    dataContextCache[1] = new UninstallCleanupWF_TypedDataContext2(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2 dataContext = ((UninstallCleanupWF_TypedDataContext2)(dataContextCache[1]));
                return dataContext.GetLocation<System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult>>(dataContext.ValueType___Expr24Get, dataContext.ValueType___Expr24Set, expressionId, this.rootActivity, activityContext);
            }
            if ((expressionId == 25))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                System.Activities.XamlIntegration.CompiledDataContext[] dataContextCache = UninstallCleanupWF_TypedDataContext2_ForReadOnly.GetCompiledDataContextCacheHelper(this.dataContextActivities, activityContext, this.rootActivity, this.forImplementation, 2);
                if ((dataContextCache[0] == null))
                {
                    dataContextCache[0] = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, activityContext, true);
                }
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = ((UninstallCleanupWF_TypedDataContext2_ForReadOnly)(dataContextCache[0]));
                return dataContext.ValueType___Expr26Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public object InvokeExpression(int expressionId, System.Collections.Generic.IList<System.Activities.Location> locations)
        {
            if ((this.rootActivity == null))
            {
                this.rootActivity = this;
            }
            if ((expressionId == 0))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr1Get();
            }
            if ((expressionId == 2))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr4Get, dataContext.ValueType___Expr4Set);
            }
            if ((expressionId == 5))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr8Get, dataContext.ValueType___Expr8Set);
            }
            if ((expressionId == 9))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr10Get();
            }
            if ((expressionId == 11))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr11Get();
            }
            if ((expressionId == 12))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr12Get();
            }
            if ((expressionId == 13))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr13Get, dataContext.ValueType___Expr13Set);
            }
            if ((expressionId == 14))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr14Get();
            }
            if ((expressionId == 15))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr15Get();
            }
            if ((expressionId == 16))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr16Get();
            }
            if ((expressionId == 17))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<bool>(dataContext.ValueType___Expr17Get, dataContext.ValueType___Expr17Set);
            }
            if ((expressionId == 18))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr18Get();
            }
            if ((expressionId == 19))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr19Get();
            }
            if ((expressionId == 20))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr20Get();
            }
            if ((expressionId == 21))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity>(dataContext.ValueType___Expr21Get, dataContext.ValueType___Expr21Set);
            }
            if ((expressionId == 22))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr22Get();
            }
            if ((expressionId == 23))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr23Get();
            }
            if ((expressionId == 24))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locations, true);
                return dataContext.GetLocation<System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult>>(dataContext.ValueType___Expr24Get, dataContext.ValueType___Expr24Set);
            }
            if ((expressionId == 25))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr25Get();
            }
            if ((expressionId == 26))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locations, true);
                return dataContext.ValueType___Expr26Get();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool CanExecuteExpression(string expressionText, bool isReference, System.Collections.Generic.IList<System.Activities.LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && ((expressionText == "Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + \"\\" +
                            "\\\" + Configuration.ProductConfiguration.UniqueAppGuid + \"\\\\\"") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "TempPath + FileConstants.CERTIFICATE_CLEANUP_RESULTS_FILE_NAME") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "TempPath + FileConstants.PROGRAMDATA_CLEANUP_RESULTS_FILE_NAME") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.RemoveEverything") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "CertificateResultFileExists") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "CertificateResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "CertificateResultFileExists.ToString()") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "CertificateResultFileExists") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "ProgramDataResultFileExists") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFileExists.ToString()") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFileExists") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 12;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.CertificateDeletionFailure") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 13;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFileExists.ToString()") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 14;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary == null") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 15;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary.Results") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 16;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.DataFileDeletionFailure") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 17;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "TempPath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 18;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.CertificateDeletionFailure ? \"no\" : \"yes\"") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 19;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "Configuration.DataFileDeletionFailure ? \"no\" : \"yes\"") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 20;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 21;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 22;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "ProgramDataResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 23;
                return true;
            }
            if (((isReference == true) 
                        && ((expressionText == "Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult") 
                        && UninstallCleanupWF_TypedDataContext2.Validate(locations, true, 0))))
            {
                expressionId = 24;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "CertificateResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 25;
                return true;
            }
            if (((isReference == false) 
                        && ((expressionText == "CertificateResultFilePath") 
                        && UninstallCleanupWF_TypedDataContext2_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 26;
                return true;
            }
            expressionId = -1;
            return false;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Collections.Generic.IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public System.Linq.Expressions.Expression GetExpressionTreeForExpression(int expressionId, System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr11GetTree();
            }
            if ((expressionId == 12))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr12GetTree();
            }
            if ((expressionId == 13))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr13GetTree();
            }
            if ((expressionId == 14))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr14GetTree();
            }
            if ((expressionId == 15))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr15GetTree();
            }
            if ((expressionId == 16))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr16GetTree();
            }
            if ((expressionId == 17))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr17GetTree();
            }
            if ((expressionId == 18))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr18GetTree();
            }
            if ((expressionId == 19))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr19GetTree();
            }
            if ((expressionId == 20))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr20GetTree();
            }
            if ((expressionId == 21))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr21GetTree();
            }
            if ((expressionId == 22))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr22GetTree();
            }
            if ((expressionId == 23))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr23GetTree();
            }
            if ((expressionId == 24))
            {
                UninstallCleanupWF_TypedDataContext2 dataContext = new UninstallCleanupWF_TypedDataContext2(locationReferences);
                return dataContext.__Expr24GetTree();
            }
            if ((expressionId == 25))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr25GetTree();
            }
            if ((expressionId == 26))
            {
                UninstallCleanupWF_TypedDataContext2_ForReadOnly dataContext = new UninstallCleanupWF_TypedDataContext2_ForReadOnly(locationReferences);
                return dataContext.__Expr26GetTree();
            }
            return null;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext0 : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public UninstallCleanupWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext0(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static new object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext0_ForReadOnly : System.Activities.XamlIntegration.CompiledDataContext
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public UninstallCleanupWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext0_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            internal static new object GetDataContextActivitiesHelper(System.Activities.Activity compiledRoot, bool forImplementation)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }

            public static bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 0)))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext1 : UninstallCleanupWF_TypedDataContext0
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public UninstallCleanupWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext1(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(this.locationsOffset, value);
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration))))
                {
                    return false;
                }
                return UninstallCleanupWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext1_ForReadOnly : UninstallCleanupWF_TypedDataContext0_ForReadOnly
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            public UninstallCleanupWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext1_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration)(this.GetVariableValue(this.locationsOffset)));
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 1)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 1);
                }
                expectedLocationsCount = 1;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration))))
                {
                    return false;
                }
                return UninstallCleanupWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext2 : UninstallCleanupWF_TypedDataContext1
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            protected bool CertificateResultFileExists;

            protected bool ProgramDataResultFileExists;

            public UninstallCleanupWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext2(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected string TempPath
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + this.locationsOffset), value);
                }
            }

            protected string CertificateResultFilePath
            {
                get
                {
                    return ((string)(this.GetVariableValue((4 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((4 + this.locationsOffset), value);
                }
            }

            protected string ProgramDataResultFilePath
            {
                get
                {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((5 + this.locationsOffset), value);
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr4GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.CertificateResultFileExists);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr4Get()
            {
                return this.CertificateResultFileExists;
            }

            public bool ValueType___Expr4Get()
            {
                this.GetValueTypeValues();
                return this.__Expr4Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr4Set(bool value)
            {
                this.CertificateResultFileExists = value;
            }

            public void ValueType___Expr4Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr4Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr8GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.ProgramDataResultFileExists);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr8Get()
            {
                return this.ProgramDataResultFileExists;
            }

            public bool ValueType___Expr8Get()
            {
                this.GetValueTypeValues();
                return this.__Expr8Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr8Set(bool value)
            {
                this.ProgramDataResultFileExists = value;
            }

            public void ValueType___Expr8Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr8Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr13GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.Configuration.CertificateDeletionFailure);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr13Get()
            {
                return this.Configuration.CertificateDeletionFailure;
            }

            public bool ValueType___Expr13Get()
            {
                this.GetValueTypeValues();
                return this.__Expr13Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr13Set(bool value)
            {
                this.Configuration.CertificateDeletionFailure = value;
            }

            public void ValueType___Expr13Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr13Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr17GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.Configuration.DataFileDeletionFailure);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr17Get()
            {
                return this.Configuration.DataFileDeletionFailure;
            }

            public bool ValueType___Expr17Get()
            {
                this.GetValueTypeValues();
                return this.__Expr17Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr17Set(bool value)
            {
                this.Configuration.DataFileDeletionFailure = value;
            }

            public void ValueType___Expr17Set(bool value)
            {
                this.GetValueTypeValues();
                this.__Expr17Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr21GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity>> exprTree = (() => this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity __Expr21Get()
            {
                return this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary;
            }

            public Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity ValueType___Expr21Get()
            {
                this.GetValueTypeValues();
                return this.__Expr21Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr21Set(Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity value)
            {
                this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary = value;
            }

            public void ValueType___Expr21Set(Garvovex.Burn.Common.Entities.DirectoryTreeDeletionSummaryEntity value)
            {
                this.GetValueTypeValues();
                this.__Expr21Set(value);
                this.SetValueTypeValues();
            }

            internal System.Linq.Expressions.Expression __Expr24GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult>>> exprTree = (() => this.Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult> __Expr24Get()
            {
                return this.Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult;
            }

            public System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult> ValueType___Expr24Get()
            {
                this.GetValueTypeValues();
                return this.__Expr24Get();
            }

            [System.Diagnostics.DebuggerHidden()]
            public void __Expr24Set(System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult> value)
            {
                this.Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult = value;
            }

            public void ValueType___Expr24Set(System.Collections.Generic.List<Garvovex.Burn.Common.Sense.Entities.DeleteCertificateResult> value)
            {
                this.GetValueTypeValues();
                this.__Expr24Set(value);
                this.SetValueTypeValues();
            }

            protected override void GetValueTypeValues()
            {
                this.CertificateResultFileExists = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
                this.ProgramDataResultFileExists = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            protected override void SetValueTypeValues()
            {
                this.SetVariableValue((2 + this.locationsOffset), this.CertificateResultFileExists);
                this.SetVariableValue((3 + this.locationsOffset), this.ProgramDataResultFileExists);
                base.SetValueTypeValues();
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 1)].Name != "TempPath") 
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "CertificateResultFilePath") 
                            || (locationReferences[(offset + 4)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "ProgramDataResultFilePath") 
                            || (locationReferences[(offset + 5)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "CertificateResultFileExists") 
                            || (locationReferences[(offset + 2)].Type != typeof(bool))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "ProgramDataResultFileExists") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool))))
                {
                    return false;
                }
                return UninstallCleanupWF_TypedDataContext1.Validate(locationReferences, false, offset);
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private class UninstallCleanupWF_TypedDataContext2_ForReadOnly : UninstallCleanupWF_TypedDataContext1_ForReadOnly
        {
            private int locationsOffset = 0;

            private static int expectedLocationsCount = 0;

            protected bool CertificateResultFileExists;

            protected bool ProgramDataResultFileExists;

            public UninstallCleanupWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locations, System.Activities.ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if (computelocationsOffset)
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }

            public UninstallCleanupWF_TypedDataContext2_ForReadOnly(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }

            protected string TempPath
            {
                get
                {
                    return ((string)(this.GetVariableValue((1 + this.locationsOffset))));
                }
            }

            protected string CertificateResultFilePath
            {
                get
                {
                    return ((string)(this.GetVariableValue((4 + this.locationsOffset))));
                }
            }

            protected string ProgramDataResultFilePath
            {
                get
                {
                    return ((string)(this.GetVariableValue((5 + this.locationsOffset))));
                }
            }

            internal static new System.Activities.XamlIntegration.CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, System.Activities.ActivityContext activityContext, System.Activities.Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return System.Activities.XamlIntegration.CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }

            public override void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }

            internal System.Linq.Expressions.Expression __Expr0GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => ((System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\") 
                                + (this.Configuration.ProductConfiguration.UniqueAppGuid + "\\")));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr0Get()
            {
                return ((System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\") 
                            + (this.Configuration.ProductConfiguration.UniqueAppGuid + "\\"));
            }

            public string ValueType___Expr0Get()
            {
                this.GetValueTypeValues();
                return this.__Expr0Get();
            }

            internal System.Linq.Expressions.Expression __Expr1GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => (this.TempPath + Garvovex.Burn.Common.Constants.FileConstants.CERTIFICATE_CLEANUP_RESULTS_FILE_NAME));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr1Get()
            {
                return (this.TempPath + Garvovex.Burn.Common.Constants.FileConstants.CERTIFICATE_CLEANUP_RESULTS_FILE_NAME);
            }

            public string ValueType___Expr1Get()
            {
                this.GetValueTypeValues();
                return this.__Expr1Get();
            }

            internal System.Linq.Expressions.Expression __Expr2GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => (this.TempPath + Garvovex.Burn.Common.Constants.FileConstants.PROGRAMDATA_CLEANUP_RESULTS_FILE_NAME));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr2Get()
            {
                return (this.TempPath + Garvovex.Burn.Common.Constants.FileConstants.PROGRAMDATA_CLEANUP_RESULTS_FILE_NAME);
            }

            public string ValueType___Expr2Get()
            {
                this.GetValueTypeValues();
                return this.__Expr2Get();
            }

            internal System.Linq.Expressions.Expression __Expr3GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.Configuration.SenseInstallSummaryUiConfiguration.RemoveEverything);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr3Get()
            {
                return this.Configuration.SenseInstallSummaryUiConfiguration.RemoveEverything;
            }

            public bool ValueType___Expr3Get()
            {
                this.GetValueTypeValues();
                return this.__Expr3Get();
            }

            internal System.Linq.Expressions.Expression __Expr5GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.CertificateResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr5Get()
            {
                return this.CertificateResultFilePath;
            }

            public string ValueType___Expr5Get()
            {
                this.GetValueTypeValues();
                return this.__Expr5Get();
            }

            internal System.Linq.Expressions.Expression __Expr6GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.CertificateResultFileExists.ToString());
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr6Get()
            {
                return this.CertificateResultFileExists.ToString();
            }

            public string ValueType___Expr6Get()
            {
                this.GetValueTypeValues();
                return this.__Expr6Get();
            }

            internal System.Linq.Expressions.Expression __Expr7GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.CertificateResultFileExists);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr7Get()
            {
                return this.CertificateResultFileExists;
            }

            public bool ValueType___Expr7Get()
            {
                this.GetValueTypeValues();
                return this.__Expr7Get();
            }

            internal System.Linq.Expressions.Expression __Expr9GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.ProgramDataResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr9Get()
            {
                return this.ProgramDataResultFilePath;
            }

            public string ValueType___Expr9Get()
            {
                this.GetValueTypeValues();
                return this.__Expr9Get();
            }

            internal System.Linq.Expressions.Expression __Expr10GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.ProgramDataResultFileExists.ToString());
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr10Get()
            {
                return this.ProgramDataResultFileExists.ToString();
            }

            public string ValueType___Expr10Get()
            {
                this.GetValueTypeValues();
                return this.__Expr10Get();
            }

            internal System.Linq.Expressions.Expression __Expr11GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => this.ProgramDataResultFileExists);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr11Get()
            {
                return this.ProgramDataResultFileExists;
            }

            public bool ValueType___Expr11Get()
            {
                this.GetValueTypeValues();
                return this.__Expr11Get();
            }

            internal System.Linq.Expressions.Expression __Expr12GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult>>> exprTree = (() => this.Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult> __Expr12Get()
            {
                return this.Configuration.SenseInstallSummaryUiConfiguration.DeleteCertificateResult;
            }

            public System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult> ValueType___Expr12Get()
            {
                this.GetValueTypeValues();
                return this.__Expr12Get();
            }

            internal System.Linq.Expressions.Expression __Expr14GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.ProgramDataResultFileExists.ToString());
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr14Get()
            {
                return this.ProgramDataResultFileExists.ToString();
            }

            public string ValueType___Expr14Get()
            {
                this.GetValueTypeValues();
                return this.__Expr14Get();
            }

            internal System.Linq.Expressions.Expression __Expr15GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<bool>> exprTree = (() => (this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary == null));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public bool __Expr15Get()
            {
                return (this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary == null);
            }

            public bool ValueType___Expr15Get()
            {
                this.GetValueTypeValues();
                return this.__Expr15Get();
            }

            internal System.Linq.Expressions.Expression __Expr16GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult>>> exprTree = (() => this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary.Results);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult> __Expr16Get()
            {
                return this.Configuration.SenseInstallSummaryUiConfiguration.DirectoryTreeDeletionSummary.Results;
            }

            public System.Collections.Generic.IEnumerable<Garvovex.Burn.Common.Interfaces.IResult> ValueType___Expr16Get()
            {
                this.GetValueTypeValues();
                return this.__Expr16Get();
            }

            internal System.Linq.Expressions.Expression __Expr18GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.TempPath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr18Get()
            {
                return this.TempPath;
            }

            public string ValueType___Expr18Get()
            {
                this.GetValueTypeValues();
                return this.__Expr18Get();
            }

            internal System.Linq.Expressions.Expression __Expr19GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => System.Convert.ToString((this.Configuration.CertificateDeletionFailure ? "no" : "yes")));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr19Get()
            {
                return System.Convert.ToString((this.Configuration.CertificateDeletionFailure ? "no" : "yes"));
            }

            public string ValueType___Expr19Get()
            {
                this.GetValueTypeValues();
                return this.__Expr19Get();
            }

            internal System.Linq.Expressions.Expression __Expr20GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => System.Convert.ToString((this.Configuration.DataFileDeletionFailure ? "no" : "yes")));
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr20Get()
            {
                return System.Convert.ToString((this.Configuration.DataFileDeletionFailure ? "no" : "yes"));
            }

            public string ValueType___Expr20Get()
            {
                this.GetValueTypeValues();
                return this.__Expr20Get();
            }

            internal System.Linq.Expressions.Expression __Expr22GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.ProgramDataResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr22Get()
            {
                return this.ProgramDataResultFilePath;
            }

            public string ValueType___Expr22Get()
            {
                this.GetValueTypeValues();
                return this.__Expr22Get();
            }

            internal System.Linq.Expressions.Expression __Expr23GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.ProgramDataResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr23Get()
            {
                return this.ProgramDataResultFilePath;
            }

            public string ValueType___Expr23Get()
            {
                this.GetValueTypeValues();
                return this.__Expr23Get();
            }

            internal System.Linq.Expressions.Expression __Expr25GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.CertificateResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr25Get()
            {
                return this.CertificateResultFilePath;
            }

            public string ValueType___Expr25Get()
            {
                this.GetValueTypeValues();
                return this.__Expr25Get();
            }

            internal System.Linq.Expressions.Expression __Expr26GetTree()
            {
                System.Linq.Expressions.Expression<System.Func<string>> exprTree = (() => this.CertificateResultFilePath);
                return this.RewriteExpressionTree(exprTree);
            }

            [System.Diagnostics.DebuggerHidden()]
            public string __Expr26Get()
            {
                return this.CertificateResultFilePath;
            }

            public string ValueType___Expr26Get()
            {
                this.GetValueTypeValues();
                return this.__Expr26Get();
            }

            protected override void GetValueTypeValues()
            {
                this.CertificateResultFileExists = ((bool)(this.GetVariableValue((2 + this.locationsOffset))));
                this.ProgramDataResultFileExists = ((bool)(this.GetVariableValue((3 + this.locationsOffset))));
                base.GetValueTypeValues();
            }

            public static new bool Validate(System.Collections.Generic.IList<System.Activities.LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if ((validateLocationCount && (locationReferences.Count < 6)))
                {
                    return false;
                }
                if (validateLocationCount)
                {
                    offset = (locationReferences.Count - 6);
                }
                expectedLocationsCount = 6;
                if (((locationReferences[(offset + 1)].Name != "TempPath") 
                            || (locationReferences[(offset + 1)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 4)].Name != "CertificateResultFilePath") 
                            || (locationReferences[(offset + 4)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 5)].Name != "ProgramDataResultFilePath") 
                            || (locationReferences[(offset + 5)].Type != typeof(string))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 2)].Name != "CertificateResultFileExists") 
                            || (locationReferences[(offset + 2)].Type != typeof(bool))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 3)].Name != "ProgramDataResultFileExists") 
                            || (locationReferences[(offset + 3)].Type != typeof(bool))))
                {
                    return false;
                }
                return UninstallCleanupWF_TypedDataContext1_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
