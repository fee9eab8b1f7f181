/*
 * Rejects inserting a deployment whose name is already used by a stored deployment. It queries for
 * a matching name, logs the clash, and throws ConstraintViolationException. The throw stops the
 * insert before anything is stored.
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
    internal class UniqueNameInsertConstraint : IConstraint
    {
        private readonly ILogger _logger = LoggingProvider.CreateLogger<UniqueNameInsertConstraint>();

        public async Task Evaluate(IUnitOfWork uow, Deployment deployment)
        {
            // Any stored deployment with the exact same name is enough to fail; the first match is
            // taken.
            Deployment existingDeployment = (await uow.Deployment.GetWhere(d => d.Name == deployment.Name)).FirstOrDefault();

            if (existingDeployment != null)
            {
                _logger.LogError(
                    "Deployment {id} with Name = {deploymentName} already exists.",
                    deployment.Id,
                    deployment.Name);

                throw new ConstraintViolationException($"Deployment with Name = {deployment.Name} already exists.");
            }
        }
    }
}
