using System.Activities;
using System.ComponentModel;
using System.Activities.XamlIntegration;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;


namespace Garvovex.Burn.WF.Common.Init
{
    
    [ComVisible(false)]
    public class InitServerUpgradeSilentWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        
        private bool _contentLoaded;
        
        private Activity rootActivity;
        
        private object dataContextActivities;
        
        private bool forImplementation = true;
        
        private void BeforeInitializeComponent(ref bool isInitialized)
        {
            if (isInitialized)
            {
                return;
            }
            ActivityXamlServices.InitializeComponent(typeof(InitServerUpgradeSilentWF), this);
            isInitialized = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public InitServerUpgradeSilentWF()
        {
            this.InitializeComponent();
        }
        
        public InArgument<IInitConfiguration> Configuration { get; set; }
        
        public InArgument<ServerCommandLineArguments> ServerBundleConfiguration { get; set; }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        public void InitializeComponent()
        {
            if ((_contentLoaded == true))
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
            System.IO.Stream stream = typeof(InitServerUpgradeSilentWF).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader reader = null;
            System.Xaml.XamlReader reader0 = null;
            System.Xaml.XamlObjectWriter writer = null;
            try{
                System.Xaml.XamlSchemaContext context = XamlStaticHelperNamespace._XamlStaticHelper.SchemaContext;
                reader = System.Xml.XmlReader.Create(stream);
                System.Xaml.XamlXmlReaderSettings settings0 = new System.Xaml.XamlXmlReaderSettings();
                settings0.LocalAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                settings0.AllowProtectedMembersOnRoot = true;
                reader0 = new System.Xaml.XamlXmlReader(reader, context, settings0);
                System.Xaml.XamlObjectWriterSettings settings1 = new System.Xaml.XamlObjectWriterSettings();
                settings1.RootObjectInstance = this;
                settings1.AccessLevel = System.Xaml.Permissions.XamlAccessLevel.PrivateAccessTo(typeof(InitServerUpgradeSilentWF));
                writer = new System.Xaml.XamlObjectWriter(context, settings1);
                System.Xaml.XamlServices.Transform(reader0, writer);
            }
            finally
            {
                if ((reader != null))
                {
                    ((System.IDisposable)(reader)).Dispose();
                }
                if ((reader0 != null))
                {
                    ((System.IDisposable)(reader0)).Dispose();
                }
                if ((writer != null))
                {
                    ((System.IDisposable)(writer)).Dispose();
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("XamlBuildTask", "16.0.0.0")]
        private string FindResource()
        {
            System.Reflection.Assembly executingAssembly = typeof(InitServerUpgradeSilentWF).Assembly;
            string[] resourceNames = executingAssembly.GetManifestResourceNames();
            for (int i = 0; (i < resourceNames.Length); i = (i + 1))
            {
                string resourceName = resourceNames[i];
                if ((resourceName.Contains(".InitServerUpgradeSilentWF.g.xaml") || resourceName.Equals("InitServerUpgradeSilentWF.g.xaml")))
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
            this.InitializeComponent();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public string GetLanguage()
        {
            return "C#";
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<LocationReference> locations, ActivityContext activityContext)
        {
            if ((rootActivity == null))
            {
                rootActivity = this;
            }
            if ((dataContextActivities == null))
            {
                dataContextActivities = InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly.GetDataContextActivitiesHelper(rootActivity, forImplementation);
            }
            if ((expressionId == 0))
            {
                CompiledDataContext[] cachedDataContext = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext[0] == null))
                {
                    cachedDataContext[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext[0])).ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                CompiledDataContext[] cachedDataContext0 = InitServerUpgradeSilentWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext0[1] == null))
                {
                    cachedDataContext0[1] = new InitServerUpgradeSilentWF_TypedDataContext1(locations, activityContext, true);
                }
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext = ((InitServerUpgradeSilentWF_TypedDataContext1)(cachedDataContext0[1]));
                return typedDataContext.GetLocation(new System.Func<bool>(typedDataContext.ValueType___Expr1Get), new System.Action<bool>(typedDataContext.ValueType___Expr1Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 2))
            {
                CompiledDataContext[] cachedDataContext1 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext1[0] == null))
                {
                    cachedDataContext1[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext1[0])).ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                CompiledDataContext[] cachedDataContext2 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext2[0] == null))
                {
                    cachedDataContext2[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext2[0])).ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                CompiledDataContext[] cachedDataContext3 = InitServerUpgradeSilentWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext3[1] == null))
                {
                    cachedDataContext3[1] = new InitServerUpgradeSilentWF_TypedDataContext1(locations, activityContext, true);
                }
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext0 = ((InitServerUpgradeSilentWF_TypedDataContext1)(cachedDataContext3[1]));
                return typedDataContext0.GetLocation(new System.Func<RimNodeTypeEnum>(typedDataContext0.ValueType___Expr4Get), new System.Action<RimNodeTypeEnum>(typedDataContext0.ValueType___Expr4Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 5))
            {
                CompiledDataContext[] cachedDataContext4 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext4[0] == null))
                {
                    cachedDataContext4[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext4[0])).ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                CompiledDataContext[] cachedDataContext5 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext5[0] == null))
                {
                    cachedDataContext5[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext5[0])).ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                CompiledDataContext[] cachedDataContext6 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext6[0] == null))
                {
                    cachedDataContext6[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext6[0])).ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                CompiledDataContext[] cachedDataContext7 = InitServerUpgradeSilentWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext7[1] == null))
                {
                    cachedDataContext7[1] = new InitServerUpgradeSilentWF_TypedDataContext1(locations, activityContext, true);
                }
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext1 = ((InitServerUpgradeSilentWF_TypedDataContext1)(cachedDataContext7[1]));
                return typedDataContext1.GetLocation(new System.Func<string>(typedDataContext1.ValueType___Expr8Get), new System.Action<string>(typedDataContext1.ValueType___Expr8Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 9))
            {
                CompiledDataContext[] cachedDataContext8 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext8[0] == null))
                {
                    cachedDataContext8[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext8[0])).ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                CompiledDataContext[] cachedDataContext9 = InitServerUpgradeSilentWF_TypedDataContext1.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext9[1] == null))
                {
                    cachedDataContext9[1] = new InitServerUpgradeSilentWF_TypedDataContext1(locations, activityContext, true);
                }
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext2 = ((InitServerUpgradeSilentWF_TypedDataContext1)(cachedDataContext9[1]));
                return typedDataContext2.GetLocation(new System.Func<List<FeatureConfiguration>>(typedDataContext2.ValueType___Expr10Get), new System.Action<List<FeatureConfiguration>>(typedDataContext2.ValueType___Expr10Set), expressionId, rootActivity, activityContext);
            }
            if ((expressionId == 11))
            {
                CompiledDataContext[] cachedDataContext10 = InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.GetCompiledDataContextCacheHelper(dataContextActivities, activityContext, rootActivity, forImplementation, 2);
                if ((cachedDataContext10[0] == null))
                {
                    cachedDataContext10[0] = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, activityContext, true);
                }
                return ((InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly)(cachedDataContext10[0])).ValueType___Expr11Get();
            }
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        public object InvokeExpression(int expressionId, IList<Location> locations)
        {
            if ((rootActivity == null))
            {
                rootActivity = this;
            }
            if ((expressionId == 0))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext.ValueType___Expr0Get();
            }
            if ((expressionId == 1))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext0 = new InitServerUpgradeSilentWF_TypedDataContext1(locations, true);
                return typedDataContext0.GetLocation(new System.Func<bool>(typedDataContext0.ValueType___Expr1Get), new System.Action<bool>(typedDataContext0.ValueType___Expr1Set));
            }
            if ((expressionId == 2))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext1 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext1.ValueType___Expr2Get();
            }
            if ((expressionId == 3))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext2 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext2.ValueType___Expr3Get();
            }
            if ((expressionId == 4))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext3 = new InitServerUpgradeSilentWF_TypedDataContext1(locations, true);
                return typedDataContext3.GetLocation(new System.Func<RimNodeTypeEnum>(typedDataContext3.ValueType___Expr4Get), new System.Action<RimNodeTypeEnum>(typedDataContext3.ValueType___Expr4Set));
            }
            if ((expressionId == 5))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext4 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext4.ValueType___Expr5Get();
            }
            if ((expressionId == 6))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext5 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext5.ValueType___Expr6Get();
            }
            if ((expressionId == 7))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext6 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext6.ValueType___Expr7Get();
            }
            if ((expressionId == 8))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext7 = new InitServerUpgradeSilentWF_TypedDataContext1(locations, true);
                return typedDataContext7.GetLocation(new System.Func<string>(typedDataContext7.ValueType___Expr8Get), new System.Action<string>(typedDataContext7.ValueType___Expr8Set));
            }
            if ((expressionId == 9))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext8 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext8.ValueType___Expr9Get();
            }
            if ((expressionId == 10))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext9 = new InitServerUpgradeSilentWF_TypedDataContext1(locations, true);
                return typedDataContext9.GetLocation(new System.Func<List<FeatureConfiguration>>(typedDataContext9.ValueType___Expr10Get), new System.Action<List<FeatureConfiguration>>(typedDataContext9.ValueType___Expr10Set));
            }
            if ((expressionId == 11))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext10 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locations, true);
                return typedDataContext10.ValueType___Expr11Get();
            }
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        public bool CanExecuteExpression(string expressionText, bool isReference, IList<LocationReference> locations, out int expressionId)
        {
            if (((isReference == false) 
                        && (string.Equals("Configuration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 0;
                return true;
            }
            if (((isReference == true) 
                        && (string.Equals("Configuration.ExistingSetup.RepositoryRoleIsCentral", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 1;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("Configuration.ExistingSetup.RepositoryRoleIsCentral", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 2;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("Configuration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 3;
                return true;
            }
            if (((isReference == true) 
                        && (string.Equals("Configuration.ExistingSetup.RimNodeType", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 4;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("Configuration.ProductConfiguration.MsiRelatedOperations", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 5;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("string.IsNullOrEmpty(ServerBundleConfiguration.HostNameCommand)", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 6;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("ServerBundleConfiguration.HostNameCommand", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 7;
                return true;
            }
            if (((isReference == true) 
                        && (string.Equals("Configuration.HostNameConfiguration.DefaultHostName", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 8;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("Configuration.HostNameConfiguration", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 9;
                return true;
            }
            if (((isReference == true) 
                        && (string.Equals("Configuration.Features", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1.Validate(locations, true, 0))))
            {
                expressionId = 10;
                return true;
            }
            if (((isReference == false) 
                        && (string.Equals("Configuration.ProductConfiguration.MsiRelatedOperations", expressionText) 
                        && InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly.Validate(locations, true, 0))))
            {
                expressionId = 11;
                return true;
            }
            expressionId = -1;
            return false;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        public IList<string> GetRequiredLocations(int expressionId)
        {
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        public Expression GetExpressionTreeForExpression(int expressionId, IList<LocationReference> locationReferences)
        {
            if ((expressionId == 0))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext.__Expr0GetTree();
            }
            if ((expressionId == 1))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext0 = new InitServerUpgradeSilentWF_TypedDataContext1(locationReferences);
                return typedDataContext0.__Expr1GetTree();
            }
            if ((expressionId == 2))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext1 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext1.__Expr2GetTree();
            }
            if ((expressionId == 3))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext2 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext2.__Expr3GetTree();
            }
            if ((expressionId == 4))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext3 = new InitServerUpgradeSilentWF_TypedDataContext1(locationReferences);
                return typedDataContext3.__Expr4GetTree();
            }
            if ((expressionId == 5))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext4 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext4.__Expr5GetTree();
            }
            if ((expressionId == 6))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext5 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext5.__Expr6GetTree();
            }
            if ((expressionId == 7))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext6 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext6.__Expr7GetTree();
            }
            if ((expressionId == 8))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext7 = new InitServerUpgradeSilentWF_TypedDataContext1(locationReferences);
                return typedDataContext7.__Expr8GetTree();
            }
            if ((expressionId == 9))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext8 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext8.__Expr9GetTree();
            }
            if ((expressionId == 10))
            {
                InitServerUpgradeSilentWF_TypedDataContext1 typedDataContext9 = new InitServerUpgradeSilentWF_TypedDataContext1(locationReferences);
                return typedDataContext9.__Expr10GetTree();
            }
            if ((expressionId == 11))
            {
                InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly typedDataContext10 = new InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(locationReferences);
                return typedDataContext10.__Expr11GetTree();
            }
            return null;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        private class InitServerUpgradeSilentWF_TypedDataContext0 : CompiledDataContext
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InitServerUpgradeSilentWF_TypedDataContext0(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext0(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext0(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (0 > (locationReferences.Count - 0))))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        private class InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly : CompiledDataContext
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            internal static object GetDataContextActivitiesHelper(Activity compiledRoot, bool forImplementation)
            {
                return CompiledDataContext.GetDataContextActivities(compiledRoot, forImplementation);
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (0 > (locationReferences.Count - 0))))
                {
                    return false;
                }
                expectedLocationsCount = 0;
                return true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        private class InitServerUpgradeSilentWF_TypedDataContext1 : InitServerUpgradeSilentWF_TypedDataContext0
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InitServerUpgradeSilentWF_TypedDataContext1(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext1(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext1(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Garvovex.Burn.Common.Config.IInitConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(locationsOffset)));
                }
                set
                {
                    this.SetVariableValue(locationsOffset, value);
                }
            }

            protected Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue((1 + locationsOffset))));
                }
                set
                {
                    this.SetVariableValue((1 + locationsOffset), value);
                }
            }

            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal Expression __Expr1GetTree()
            {
                Expression<System.Func<bool>> expr = () => Configuration.ExistingSetup.RepositoryRoleIsCentral;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public bool __Expr1Get()
            {
                return Configuration.ExistingSetup.RepositoryRoleIsCentral;
            }
            
            public bool ValueType___Expr1Get()
            {
                base.GetValueTypeValues();
                return this.__Expr1Get();
            }
            
            [DebuggerHidden()]
            public void __Expr1Set(bool value)
            {
                Configuration.ExistingSetup.RepositoryRoleIsCentral = value;
            }
            
            public void ValueType___Expr1Set(bool value)
            {
                base.GetValueTypeValues();
                this.__Expr1Set(value);
                base.SetValueTypeValues();
            }
            
            internal Expression __Expr4GetTree()
            {
                Expression<System.Func<RimNodeTypeEnum>> expr = () => Configuration.ExistingSetup.RimNodeType;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public RimNodeTypeEnum __Expr4Get()
            {
                return Configuration.ExistingSetup.RimNodeType;
            }
            
            public RimNodeTypeEnum ValueType___Expr4Get()
            {
                base.GetValueTypeValues();
                return this.__Expr4Get();
            }
            
            [DebuggerHidden()]
            public void __Expr4Set(RimNodeTypeEnum value)
            {
                Configuration.ExistingSetup.RimNodeType = value;
            }
            
            public void ValueType___Expr4Set(RimNodeTypeEnum value)
            {
                base.GetValueTypeValues();
                this.__Expr4Set(value);
                base.SetValueTypeValues();
            }
            
            internal Expression __Expr8GetTree()
            {
                Expression<System.Func<string>> expr = () => Configuration.HostNameConfiguration.DefaultHostName;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public string __Expr8Get()
            {
                return Configuration.HostNameConfiguration.DefaultHostName;
            }
            
            public string ValueType___Expr8Get()
            {
                base.GetValueTypeValues();
                return this.__Expr8Get();
            }
            
            [DebuggerHidden()]
            public void __Expr8Set(string value)
            {
                Configuration.HostNameConfiguration.DefaultHostName = value;
            }
            
            public void ValueType___Expr8Set(string value)
            {
                base.GetValueTypeValues();
                this.__Expr8Set(value);
                base.SetValueTypeValues();
            }
            
            internal Expression __Expr10GetTree()
            {
                Expression<System.Func<System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration>>> expr = () => Configuration.Features;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> __Expr10Get()
            {
                return Configuration.Features;
            }
            
            public System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> ValueType___Expr10Get()
            {
                base.GetValueTypeValues();
                return this.__Expr10Get();
            }
            
            [DebuggerHidden()]
            public void __Expr10Set(System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> value)
            {
                Configuration.Features = value;
            }
            
            public void ValueType___Expr10Set(System.Collections.Generic.List<Garvovex.Burn.Common.Config.FeatureConfiguration> value)
            {
                base.GetValueTypeValues();
                this.__Expr10Set(value);
                base.SetValueTypeValues();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (2 > (locationReferences.Count - 0))))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IInitConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments))))
                {
                    return false;
                }
                return InitServerUpgradeSilentWF_TypedDataContext0.Validate(locationReferences, false, offset);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [System.CodeDom.Compiler.GeneratedCode("System.Activities", "4.0.0.0")]
        private class InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly : InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly
        {
            
            private int locationsOffset;
            
            private static int expectedLocationsCount;
            
            public InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locations, ActivityContext activityContext, bool computelocationsOffset) : 
                    base(locations, activityContext, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(IList<Location> locations, bool computelocationsOffset) : 
                    base(locations, false)
            {
                if ((computelocationsOffset == true))
                {
                    this.SetLocationsOffset((locations.Count - expectedLocationsCount));
                }
            }
            
            public InitServerUpgradeSilentWF_TypedDataContext1_ForReadOnly(IList<LocationReference> locationReferences) : 
                    base(locationReferences)
            {
            }
            
            protected Garvovex.Burn.Common.Config.IInitConfiguration Configuration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Config.IInitConfiguration)(this.GetVariableValue(locationsOffset)));
                }
            }
            
            protected Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments ServerBundleConfiguration
            {
                get
                {
                    return ((Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments)(this.GetVariableValue((1 + locationsOffset))));
                }
            }
            
            internal static CompiledDataContext[] GetCompiledDataContextCacheHelper(object dataContextActivities, ActivityContext activityContext, Activity compiledRoot, bool forImplementation, int compiledDataContextCount)
            {
                return CompiledDataContext.GetCompiledDataContextCache(dataContextActivities, activityContext, compiledRoot, forImplementation, compiledDataContextCount);
            }
            
            public virtual void SetLocationsOffset(int locationsOffsetValue)
            {
                this.locationsOffset = locationsOffsetValue;
                base.SetLocationsOffset(this.locationsOffset);
            }
            
            internal Expression __Expr0GetTree()
            {
                Expression<System.Func<bool>> expr = () => Configuration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public bool __Expr0Get()
            {
                return Configuration.ProductConfiguration.MsiUpgradeType == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MinorUpdate;
            }
            
            public bool ValueType___Expr0Get()
            {
                base.GetValueTypeValues();
                return this.__Expr0Get();
            }
            
            internal Expression __Expr2GetTree()
            {
                Expression<System.Func<bool>> expr = () => Configuration.ExistingSetup.RepositoryRoleIsCentral;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public bool __Expr2Get()
            {
                return Configuration.ExistingSetup.RepositoryRoleIsCentral;
            }
            
            public bool ValueType___Expr2Get()
            {
                base.GetValueTypeValues();
                return this.__Expr2Get();
            }
            
            internal Expression __Expr3GetTree()
            {
                Expression<System.Func<bool>> expr = () => Configuration.ProductConfiguration.MsiUpgradeType == RelatedOperation.MinorUpdate;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public bool __Expr3Get()
            {
                return Configuration.ProductConfiguration.MsiUpgradeType == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation.MinorUpdate;
            }
            
            public bool ValueType___Expr3Get()
            {
                base.GetValueTypeValues();
                return this.__Expr3Get();
            }
            
            internal Expression __Expr5GetTree()
            {
                Expression<System.Func<System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation>>> expr = () => Configuration.ProductConfiguration.MsiRelatedOperations;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation> __Expr5Get()
            {
                return Configuration.ProductConfiguration.MsiRelatedOperations;
            }
            
            public System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation> ValueType___Expr5Get()
            {
                base.GetValueTypeValues();
                return this.__Expr5Get();
            }
            
            internal Expression __Expr6GetTree()
            {
                Expression<System.Func<bool>> expr = () => string.IsNullOrEmpty(ServerBundleConfiguration.HostNameCommand);
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public bool __Expr6Get()
            {
                return string.IsNullOrEmpty(ServerBundleConfiguration.HostNameCommand);
            }
            
            public bool ValueType___Expr6Get()
            {
                base.GetValueTypeValues();
                return this.__Expr6Get();
            }
            
            internal Expression __Expr7GetTree()
            {
                Expression<System.Func<string>> expr = () => ServerBundleConfiguration.HostNameCommand;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public string __Expr7Get()
            {
                return ServerBundleConfiguration.HostNameCommand;
            }
            
            public string ValueType___Expr7Get()
            {
                base.GetValueTypeValues();
                return this.__Expr7Get();
            }
            
            internal Expression __Expr9GetTree()
            {
                Expression<System.Func<Garvovex.Burn.Common.Config.InitHostNameConfiguration>> expr = () => Configuration.HostNameConfiguration;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public Garvovex.Burn.Common.Config.InitHostNameConfiguration __Expr9Get()
            {
                return Configuration.HostNameConfiguration;
            }
            
            public Garvovex.Burn.Common.Config.InitHostNameConfiguration ValueType___Expr9Get()
            {
                base.GetValueTypeValues();
                return this.__Expr9Get();
            }
            
            internal Expression __Expr11GetTree()
            {
                Expression<System.Func<System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation>>> expr = () => Configuration.ProductConfiguration.MsiRelatedOperations;
                return base.RewriteExpressionTree(expr);
            }
            [DebuggerHidden()]
            public System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation> __Expr11Get()
            {
                return Configuration.ProductConfiguration.MsiRelatedOperations;
            }
            
            public System.Collections.Generic.Dictionary<string, Microsoft.Tools.WindowsInstallerXml.Bootstrapper.RelatedOperation> ValueType___Expr11Get()
            {
                base.GetValueTypeValues();
                return this.__Expr11Get();
            }
            
            public static bool Validate(IList<LocationReference> locationReferences, bool validateLocationCount, int offset)
            {
                if (((validateLocationCount == true) 
                            && (2 > (locationReferences.Count - 0))))
                {
                    return false;
                }
                if ((validateLocationCount == true))
                {
                    offset = (locationReferences.Count - 2);
                }
                expectedLocationsCount = 2;
                if (((locationReferences[offset].Name != "Configuration") 
                            || (locationReferences[offset].Type != typeof(Garvovex.Burn.Common.Config.IInitConfiguration))))
                {
                    return false;
                }
                if (((locationReferences[(offset + 1)].Name != "ServerBundleConfiguration") 
                            || (locationReferences[(offset + 1)].Type != typeof(Garvovex.Burn.Common.Sense.Config.Bundle.ServerCommandLineArguments))))
                {
                    return false;
                }
                return InitServerUpgradeSilentWF_TypedDataContext0_ForReadOnly.Validate(locationReferences, false, offset);
            }
        }
    }
}
