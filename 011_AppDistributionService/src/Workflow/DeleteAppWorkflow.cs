/*
 * Removes one app from one deployment and records the outcome through the status manager. Run
 * pushes a fresh transaction id and the deployment id into the Serilog log context, then calls
 * Initialize, Start, DeleteTargetApplication and Finish in that order. Initialize stores the
 * status id that Start and the failure path use, and it sets the Elasticsearch client field that
 * the delete step needs, so it must run first. Each step writes its own OperationDescription
 * before working, so on any exception FinishWithFailure can report which step failed before the
 * exception is rethrown.
 */
using AppDistributionService.Deployments;
using AppDistributionService.Elastic;
using AppDistributionService.Workflow.Interfaces;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;
using Garvovex.ServiceUtils.Logging;
using Serilog.Context;

namespace AppDistributionService.Workflow
{
    internal class DeleteAppWorkflow : IDeleteAppWorkflow
    {
        private readonly ILogger _logger;
        private readonly IHybridDeploymentRestClient _hybridDeploymentClient;
        private readonly IElasticClientFactory _elasticClientFactory;
        private readonly IAppDistributionStatusManager _statusManager;
        /// <summary>
        /// Not readonly because Initialize assigns it on each run; DeleteTargetApplication depends
        /// on it being set.
        /// </summary>
        private IElasticRestClient _elasticRestClient;

        public DeleteAppWorkflow(
            IElasticClientFactory elasticClientFactory,
            IAppDistributionStatusManager statusManager,
            IHybridDeploymentRestClient hybridDeploymentClient)
        {
            _logger = LoggingProvider.CreateLogger<DeleteAppWorkflow>();
            _elasticClientFactory = elasticClientFactory;
            _statusManager = statusManager;
            _hybridDeploymentClient = hybridDeploymentClient;
        }

        public async Task Run(IWorkflowContext ctx)
        {
            _logger.LogInformation("Running delete-app workflow for app {app_Id} and deployment {id}", ctx.AppId, ctx.DeploymentId);
            
            const string transactionId = "transactionId";
            // Both pushed properties are attached to every log entry written inside these using
            // blocks and removed when they end.
            using (LogContext.PushProperty(transactionId , Guid.NewGuid().ToString()))
            {
                using (LogContext.PushProperty("deploymentId", ctx.DeploymentId.ToString()))
                {
                    try
                    {
                        await Initialize(ctx);
                        await Start(ctx);
                        await DeleteTargetApplication(ctx);
                        await Finish(ctx);
                    }
                    catch (Exception ex)
                    {
                        // Records the failure before logging and rethrowing, so the status
                        // reflects the error even though the caller still receives the exception.
                        await FinishWithFailure(ctx, ex);
                        _logger.LogError(ex, "Delete app caught exception: {message}", ex.Message);
                        throw;
                    }
                }
            }
            _logger.LogInformation("Finished running delete-app workflow for app {ctx_TargetAppId}", ctx.AppId);
        }
        
        private async Task Initialize(IWorkflowContext ctx)
        {
            ctx.OperationDescription = $"Initialize delete app workflow for source app id = '{ctx.AppId}' target app id = '{ctx.AppId}' and deployment id = '{ctx.DeploymentId}'.";
            // The returned id identifies this run's status record for Start and Fail.
            ctx.StatusId = await _statusManager.Initialize(ctx.AppId, ctx.DeploymentId, ctx.AppName, ctx.DeploymentName);

            // Confirms that the deployment exists before any client is created; a null result ends
            // the run through the catch in Run.
            var deployment = await _hybridDeploymentClient.GetDeployment(ctx.DeploymentId.ToString());
            if (deployment == null)
            {
                throw new NullReferenceException($"Unable to get a deployment for deploymentId '{ctx.DeploymentId}'");
            }
            
            try
            {
                // The client is built for this deployment's id, and its failure is logged here and
                // then rethrown to Run.
                _elasticRestClient = await _elasticClientFactory.CreateClient(ctx.DeploymentId.ToString());
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Failed to execute delete-app workflow for app Target id = {ctx.AppId} Source id = {ctx.AppId} Deployment id = {ctx.DeploymentId}");
                throw;
            }
        }

        private async Task Start(IWorkflowContext ctx)
        {
            ctx.OperationDescription = "Start workflow";
            await _statusManager.Start(ctx.StatusId);
        }

        private async Task Finish(IWorkflowContext ctx)
        {
            ctx.OperationDescription = "Finish workflow";
            // On success the status manager receives Purge for this app and deployment pair rather
            // than a call keyed by StatusId.
            await _statusManager.Purge(ctx.AppId, ctx.DeploymentId);
        }

        private async Task FinishWithFailure(IWorkflowContext ctx, Exception ex)
        {
            var message = $"Failure when '{ctx.OperationDescription}' no further processing possible. '{ex.Message}'";
            await _statusManager.Fail(ctx.StatusId, ctx.DeploymentId, message);
            _logger.LogError(ex, message);
        }

        private async Task DeleteTargetApplication(IWorkflowContext ctx)
        {
            ctx.OperationDescription = $"Delete Target Application with id = '{ctx.AppId}', target app id = '{ctx.AppId}' from deployment with id = '{ctx.DeploymentId}'";

            try
            {
                // The doubled braces produce the literal placeholders {ctx_TargetAppId} and
                // {ctx_DeploymentId}, which the logger fills from the two arguments.
                _logger.LogDebug($"Deleting app {{ctx_TargetAppId}} from deployment {{ctx_DeploymentId}}." , ctx.AppId, ctx.DeploymentId);
                // Collections are cleared before the engine copy is deleted. If this call throws,
                // the engine delete is skipped.
                await _elasticRestClient.Collections.DeleteAppFromAllCollections(ctx.AppId.ToString());
                await _elasticRestClient.Engine.DeleteAppFromEngine(ctx.AppId.ToString());
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to execute delete-app workflow for app Target id = {targetId} Source id = {sourceId}: {ex.Message}", 
                    ctx.AppId, ctx.AppId, ex.Message);
                throw;
            }
        }
    }
}
