/*
 * Asynchronous rule contract that checks a deployment using a unit of work the caller already
 * holds.
 */
namespace HybridDeploymentService.Deployments.Constraints
{
    using HybridDeploymentService.DataAccess;
    using HybridDeploymentService.Model;
    using System.Threading.Tasks;

    public interface IConstraint
    {
        Task Evaluate(IUnitOfWork uow, Deployment deployment);
    }
}
