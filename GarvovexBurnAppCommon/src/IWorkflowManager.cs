using System.Activities;
using System.Collections.Generic;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// Runs an installer workflow with its input arguments.
    /// </summary>
    public interface IWorkflowManager
    {
        void StartWorkflow(Activity workflow, Dictionary<string, object> inputs);
    }
}
