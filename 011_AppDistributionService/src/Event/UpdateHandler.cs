/*
 * Reacts to an app update notification by loading the app's metadata into a SyncAppContext, then
 * choosing a path. If the app is unpublished, it runs the delete handler only when the change is
 * an unpublish; otherwise it only logs. If the app is published, it evaluates distribution rules
 * for the app against the hybrid deployments. It then runs the sync workflow on the deployments
 * the app should reach and the delete workflow on the rest. Both workflows receive the same
 * context that SetAppMetaData filled.
 */
using AppDistributionService.Deployments;
using AppDistributionService.DistributionEvaluation;
using AppDistributionService.Model;
using AppDistributionService.Sense;
using AppDistributionService.Workflow;
using AppDistributionService.Workflow.Interfaces;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.MessageQueue.Handlers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace AppDistributionService.Event
{
    public partial class UpdateHandler : HandlerBase, IEventHandler<UpdateNotificationsEvent>
    {
        private readonly ISyncAppWorkflow _syncWorkflow;
        private readonly IDeleteAppWorkflow _deleteWorkFlow;
        private readonly IHybridDeploymentRestClient _hybridDeploymentClient;
        private readonly IQrsRestClient _qrsClient;
        private readonly DeleteHandler _deleteAppHandler;
        private readonly IDistributionConfiguration _distributionConfiguration;

        public UpdateHandler(
            ISyncAppWorkflow syncWorkflow,
            IDeleteAppWorkflow deleteWorkFlow,
            IHybridDeploymentRestClient hybridDeploymentClient,
            IQrsRestClient qrsClient,
            DeleteHandler deleteAppHandler,
            IDistributionConfiguration distributionConfiguration)
            : base(LoggingProvider.CreateLogger<UpdateHandler>())
        {
            _syncWorkflow = syncWorkflow;
            _deleteWorkFlow = deleteWorkFlow;
            _hybridDeploymentClient = hybridDeploymentClient;
            _qrsClient = qrsClient;
            _deleteAppHandler = deleteAppHandler;
            _distributionConfiguration = distributionConfiguration;
        }

        /// <summary>
        /// Guid.Parse throws if ResourceId is not a GUID, and nothing here catches that.
        /// </summary>
        public Task HandleEvent(UpdateNotificationsEvent eventInfo)
        {
            Logger.LogInformation("Processing notification: {event_info}", eventInfo);
            return HandleUpdateAppEvent(Guid.Parse(eventInfo.ResourceId), eventInfo);
        }

        private async Task HandleUpdateAppEvent(Guid appId, UpdateNotificationsEvent eventInfo)
        {
            Logger.LogInformation("Processing update notification for app {app_id}", appId);

            var context = new SyncAppContext();

            // False covers both an app that was not found and a failed read, and in either case
            // the event ends after logging.
            var validMetaData = await SetAppMetaData(appId, context);

            if (!validMetaData)
            {
                return;
            }

            if (!context.IsPublished)
            {
                // Both fields must be listed. ["published","publishTime"] runs the delete flow,
                // ["published"] alone only logs, and a null list makes ?.Contains yield null, so
                // the comparison with true is false.
                if (_unpublishFields.All(name => eventInfo.EntityChangedProperties?.Contains(name) == true))
                {
                    Logger.LogInformation("App with id {app_Id} has been unpublished need to run delete/unpublish flow.", appId);

                    await _deleteAppHandler.HandleDeleteAppEvent(appId);
                }
                else
                {
                    Logger.LogInformation("App with id {app_Id} is not published! Gracefully terminating Publish app flow and deleting post in MQ", appId);
                }
                return;
            }

            var (validDeployments, invalidDeployments) = await GetDeployments(appId);

            // The workflows run one after the other, sync first, and both work on the shared
            // context.
            await RunWorkflow(validDeployments, _syncWorkflow, context);
            await RunWorkflow(invalidDeployments, _deleteWorkFlow, context);
        }

        private async Task<bool> SetAppMetaData(Guid appId, SyncAppContext ctx)
        {
            try
            {
                dynamic app = await _qrsClient.GetAppById(appId);

                ctx.OperationDescription = $"Find Qrs app for id = '{appId}'";

                if (app == null)
                {
                    Logger.LogInformation("App with id {app_Id} not found! Gracefully terminating Publish app flow and deleting post in MQ", appId);
                    return false;
                }

                // These are dynamic bindings, so a missing or mistyped property such as a non-bool
                // published throws at runtime; the catch below turns that into false.
                ctx.IsPublished = app.published;
                ctx.AppId = app.id;
                ctx.Collections = GetCollections(app);
                ctx.AppName = app.name;

                return true;
            }
            catch (Exception e)
            {
                Logger.LogError(e,"Metadata update for app with qrs id {app_Id} failed, failed to read app. {message}", appId, e.Message);
                return false;
            }
        }

        private async Task<(List<object> validDeployments, List<object> invalidDeployments)> GetDeployments(Guid appId)
        {
            const int maxPageLimit = 10000;

            // All deployments are requested in one call with the page limit of 10000.
            var deployments = await _hybridDeploymentClient.GetDeployments(maxPageLimit);

            if (!deployments.Any())
            {
                Logger.LogInformation("No deployments! Gracefully terminating Publish app flow and deleting post in MQ");

                // Returning two empty lists means neither workflow has any deployments to act on.
                return (new List<object>(), new List<object>());
            }

            DistributionRulesEvaluationResponses response;
            try
            {
                response = await _qrsClient.EvaluateDistributionRules(DistributionRulesEvaluationRequestFactory.Create(deployments, appId.ToString()));
            }
            catch (Exception e)
            {
                Logger.LogError(e,"Failed to evaluate request parts or all of the request data is missing for {app_Id}. Terminating Publish app flow and deleting post in MQ {message}", appId, e.Message);
                // On an evaluation failure, nothing is distributed or removed.
                return (new List<object>(), new List<object>());
            }

            // The same deployments and evaluation response are split by these two classes into
            // deployments that should get the app and deployments it should be removed from.
            var validDistribution = new DistributeAppToDeployments(deployments, response, appId);
            var inValidDistribution = new RemoveAppFromDeployments(deployments, response, appId);

            return (validDistribution.Deployments, inValidDistribution.Deployments);
        }

        /// <summary>
        /// The update counts as an unpublish only when every one of these names is among the
        /// changed properties.
        /// </summary>
        private static readonly List<string> _unpublishFields = new List<string>() { "published", "publishTime" };

        private List<string> GetCollections(dynamic app)
        {
            var customProperties = (IEnumerable<dynamic>)app.customProperties;

            // The definition name is compared as lowercase "tags", so any casing matches, and each
            // matching value becomes a collection name through ToString.
            var collectionCustomProps = customProperties
                .Where(i => ((string)i.definition.name).ToLower() == "tags")
                .Select(i => i.value.ToString()).Cast<string>().ToList();

            if (!collectionCustomProps.Any())
            {
                // An app with no tags properties is assigned a single collection, the configured
                // default.
                collectionCustomProps = new List<string>(new[] { _distributionConfiguration.DefaultCollectionName });
            }

            return collectionCustomProps;
        }
    }
}
