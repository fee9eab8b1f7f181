using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.App.Common;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Factories;

namespace Garvovex.Burn.UI.Workflow
{
    /// <summary>
    /// Runs an installer workflow in WF4 with the run's helpers as the extensions its
    /// activities ask for (context.GetExtension&lt;T&gt;()).
    /// </summary>
    public class WorkflowManager : IWorkflowManager
    {
        private readonly FlowTools _flowTools;
        private WorkflowApplication _workflowApplication;

        public WorkflowManager(FlowTools flowTools)
        {
            _flowTools = flowTools;
        }

        /// <summary>
        /// The window the workflow navigates, if it has one.
        /// </summary>
        public INavigationManager NavigationManager { get; set; }

        public void StartWorkflow(Activity workflow, Dictionary<string, object> inputs)
        {
            _workflowApplication = new WorkflowApplication(workflow, inputs);
            foreach (var extension in GetExtensions())
            {
                _workflowApplication.Extensions.Add(extension);
            }

            _workflowApplication.Completed = e => _flowTools.BurnLogger.AppendToLog("Workflow " + workflow.DisplayName + " ended: " + e.CompletionState);
            _workflowApplication.OnUnhandledException = e =>
            {
                _flowTools.BurnLogger.AppendToLog("Workflow " + workflow.DisplayName + " failed: " + e.UnhandledException);
                return UnhandledExceptionAction.Terminate;
            };
            _workflowApplication.Run();
        }

        /// <summary>
        /// Hands the user's input to the activity waiting on the bookmark; false when none waits.
        /// </summary>
        public bool ResumeBookmark(string bookmarkName, object value)
        {
            return _workflowApplication.ResumeBookmark(bookmarkName, value) == BookmarkResumptionResult.Success;
        }

        private IEnumerable<object> GetExtensions()
        {
            var extensions = new object[]
            {
                _flowTools.BootstrapperApp, _flowTools.BurnLogger, _flowTools.AsyncFetchHelper, _flowTools.DataClientFactory, _flowTools.DataCollector,
                _flowTools.DatabaseConfigHelper, _flowTools.ConnectionTester, _flowTools.FeatureHandler, _flowTools.FileSystemManager, _flowTools.HostHelper,
                _flowTools.HostNameHelper, _flowTools.MsiManager, NavigationManager, _flowTools.PropertyHandler, _flowTools.QrsConfigurationManager,
                _flowTools.RepositoryAppConfigHelper, _flowTools.ResourceHandler, _flowTools.ServicesHelper, _flowTools.SystemDependencyManager,
                _flowTools.SystemPropertyRetriever, _flowTools.UserCompareHelper, _flowTools.UserNameExpansionHelper, _flowTools.ValidationManager,
                _flowTools.FileDataAccess, _flowTools.IsolatedStorageManager, new DirectoryTreeDeleter(_flowTools.FileSystemManager)
            };
            return extensions.Where(x => x != null).Distinct();
        }
    }
}
