/*
 * Handles delete-app notifications. The event's resource id is parsed as a GUID, and the hybrid
 * deployment client is asked for deployments with an argument of 10000. If any deployments come
 * back, the delete-app workflow runs once per deployment through the base class loop. When the
 * list is empty, the method returns normally without running the workflow or throwing.
 */
using System;
using System.Linq;
using AppDistributionService.Deployments;
using AppDistributionService.Model;
using AppDistributionService.Workflow;
using AppDistributionService.Workflow.Interfaces;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.MessageQueue.Handlers;

namespace AppDistributionService.Event
{
    public class DeleteHandler : HandlerBase, IEventHandler<DeleteNotificationEvent>
    {
        private readonly IDeleteAppWorkflow _workflow;
        private readonly IHybridDeploymentRestClient _hybridDeploymentRestClient;

        public DeleteHandler(IDeleteAppWorkflow workflow, IHybridDeploymentRestClient hybridDeploymentRestClient): base(LoggingProvider.CreateLogger<DeleteHandler>())
        {
            _workflow = workflow;
            _hybridDeploymentRestClient = hybridDeploymentRestClient;
        }

        public System.Threading.Tasks.Task HandleEvent(DeleteNotificationEvent eventInfo)
        {
            Logger.LogInformation("Processing notification: {event_info}", eventInfo);
            // Guid.Parse throws FormatException when ResourceId is not a valid GUID, and that
            // happens before any deployment is fetched.
            return HandleDeleteAppEvent(Guid.Parse(eventInfo.ResourceId));
        }

        public async System.Threading.Tasks.Task HandleDeleteAppEvent(Guid appId)
        {
            Logger.LogInformation("Processing delete notification for app {app_id}", appId);
            var deployments = await _hybridDeploymentRestClient.GetDeployments(10000);
            if (!deployments.Any())
            {
                Logger.LogInformation(
                    "No deployments, thus gracefully terminating Unpublish app flow and deleting post in MQ");
                return;
            }

            // deleting the app
            Logger.LogInformation("Deleting app {app_Id} from, at most {counts} deployment(s)", appId, deployments.Count);
            // One context is shared by every deployment, and RunWorkflow overwrites its deployment
            // id and name before each run, so only AppId stays fixed.
            var context = new DeleteAppContext()
            {
                AppId = appId
            };
            await RunWorkflow(deployments, _workflow, context);
        }
    }
}
