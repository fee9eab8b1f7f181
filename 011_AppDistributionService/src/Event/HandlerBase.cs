/*
 * Base for event handlers, supplying a logger and a loop that runs one workflow per deployment.
 * For each deployment, the loop fills the shared context with the id and name read dynamically
 * from that deployment.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AppDistributionService.Exceptions;
using AppDistributionService.Workflow.Interfaces;
using Microsoft.Extensions.Logging;

namespace AppDistributionService.Event
{
    public abstract class HandlerBase
    {
        protected HandlerBase(ILogger logger)
        {
            Logger = logger;
        }

        protected ILogger Logger { get; }

        protected async Task RunWorkflow(IEnumerable<dynamic> deployments, IWorkflow workflow, IWorkflowContext context)
        {
            foreach (dynamic deployment in deployments)
            {
                try
                {
                    // These members are bound at runtime, so a deployment without id or name
                    // throws a binder exception, which is logged and skipped.
                    context.DeploymentId = deployment.id;
                    context.DeploymentName = deployment.name;
                    await workflow.Run(context);
                }
                catch (System.Exception ex)
                {
                    Logger.LogError(ex, "Failed to execute workflow for app id = {id}. {message}", context.AppId, ex.Message);
                    // Only a WorkflowException stops the loop and reaches the caller; any other
                    // exception is logged and the next deployment is tried.
                    if (ex is WorkflowException)
                        throw;
                }
            }
        }
    }
}
