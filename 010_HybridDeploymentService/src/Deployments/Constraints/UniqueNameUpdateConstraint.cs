/*
 * Rejects an update that would give a deployment a name already held by a different stored
 * deployment. It logs the clash and throws ConstraintViolationException before the update is
 * stored.
 */
using HybridDeploymentService.DataAccess;
using HybridDeploymentService.Deployments.Constraints;
using HybridDeploymentService.Model;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using System.Linq;
using System.Threading.Tasks;

namespace HybridDeploymentService.Deployments.Constraints
{
    internal class UniqueNameUpdateConstraint : IConstraint
    {
        private readonly ILogger _logger = LoggingProvider.CreateLogger<UniqueNameUpdateConstraint>();

        public async Task Evaluate(IUnitOfWork uow, Deployment deployment)
        {
            // Excluding the deployment's own Id lets it keep its current name: updating A named
            // "x" passes, while renaming B to "x" throws.
            Deployment existingDeployment = (await uow.Deployment.GetWhere(d => d.Name == deployment.Name && d.Id != deployment.Id)).FirstOrDefault();

            if (existingDeployment != null)
            {
                _logger.LogError(
                    "Another deployment {id} with Name = {deploymentName} already exists.",
                    deployment.Id,
                    deployment.Name);

                throw new ConstraintViolationException($"Another deployment with Name = {deployment.Name} already exists.");
            }
        }
    }
}
