using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppDistributionService.Deployments;
using AppDistributionService.Elastic;
using AppDistributionService.Elastic.Model;
using AppDistributionService.Workflow.Interfaces;
using Garvovex.ServiceUtils.Logging;
using Microsoft.Extensions.Logging;
using Serilog.Context;

namespace AppDistributionService.Workflow
{
    /// <summary>
    /// Publishes an app to one deployment: the app goes into the deployment's engine, and its
    /// catalogue item into each of the app's collections (created where missing). Status is kept
    /// as in the delete workflow: initialized, running, purged on success, failed with the step.
    /// </summary>
    internal class SyncAppWorkflow : ISyncAppWorkflow
    {
        private readonly ILogger _logger;
        private readonly IHybridDeploymentRestClient _hybridDeploymentClient;
        private readonly IElasticClientFactory _elasticClientFactory;
        private readonly IAppDistributionStatusManager _statusManager;

        public SyncAppWorkflow(
            IElasticClientFactory elasticClientFactory,
            IAppDistributionStatusManager statusManager,
            IHybridDeploymentRestClient hybridDeploymentClient)
        {
            _logger = LoggingProvider.CreateLogger<SyncAppWorkflow>();
            _elasticClientFactory = elasticClientFactory;
            _statusManager = statusManager;
            _hybridDeploymentClient = hybridDeploymentClient;
        }

        public async Task Run(IWorkflowContext workflowContext)
        {
            var ctx = (SyncAppContext)workflowContext;
            _logger.LogInformation("Running sync-app workflow for app {app_Id} and deployment {id}", ctx.AppId, ctx.DeploymentId);
            using (LogContext.PushProperty("transactionId", Guid.NewGuid().ToString()))
            using (LogContext.PushProperty("deploymentId", ctx.DeploymentId.ToString()))
            {
                try
                {
                    ctx.OperationDescription = $"Initialize sync app workflow for app id = '{ctx.AppId}' and deployment id = '{ctx.DeploymentId}'.";
                    ctx.StatusId = await _statusManager.Initialize(ctx.AppId, ctx.DeploymentId, ctx.AppName, ctx.DeploymentName);
                    if (await _hybridDeploymentClient.GetDeployment(ctx.DeploymentId.ToString()) == null)
                    {
                        throw new NullReferenceException($"Unable to get a deployment for deploymentId '{ctx.DeploymentId}'");
                    }

                    var client = await _elasticClientFactory.CreateClient(ctx.DeploymentId.ToString());

                    ctx.OperationDescription = "Start workflow";
                    await _statusManager.Start(ctx.StatusId);

                    ctx.OperationDescription = $"Import app with id = '{ctx.AppId}' into deployment with id = '{ctx.DeploymentId}'";
                    ctx.EngineApp = await client.Engine.ImportApp(ctx.AppId.ToString(), ctx.AppName);
                    ctx.TargetAppId = ctx.EngineApp.Id;

                    ctx.OperationDescription = $"Add app with id = '{ctx.AppId}' to collections '{string.Join("', '", ctx.Collections)}'";
                    ctx.Item = await client.Collections.GetAppItem(ctx.TargetAppId)
                        ?? throw new InvalidOperationException($"Deployment '{ctx.DeploymentId}' has no item for app '{ctx.TargetAppId}'");
                    ctx.CollectionObjects = new List<ElasticCollectionEntity>();
                    foreach (var name in ctx.Collections)
                    {
                        var collection = await client.Collections.GetOrCreateCollection(name);
                        await client.Collections.AddItemToCollection(collection, ctx.Item);
                        ctx.CollectionObjects.Add(collection);
                    }

                    ctx.OperationDescription = "Finish workflow";
                    await _statusManager.Purge(ctx.AppId, ctx.DeploymentId);
                }
                catch (Exception ex)
                {
                    var message = $"Failure when '{ctx.OperationDescription}' no further processing possible. '{ex.Message}'";
                    await _statusManager.Fail(ctx.StatusId, ctx.DeploymentId, message);
                    _logger.LogError(ex, message);
                    throw;
                }
            }

            _logger.LogInformation("Finished running sync-app workflow for app {app_Id}", ctx.AppId);
        }
    }
}
