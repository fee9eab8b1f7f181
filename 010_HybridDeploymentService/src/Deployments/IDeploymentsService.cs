namespace HybridDeploymentService.Deployments
{
    using HybridDeploymentService.Model;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// IDeploymentsService
    /// </summary>
    public interface IDeploymentsService
    {
        /// <summary>
        /// HybridDeploymentService checks the connectivity to the Deployment HDCs. 
        /// </summary>
        /// <param name="deployment"></param>
        /// <param name="bearerToken"></param>
        /// <returns></returns>
        Task<DeploymentConnectionCheckResultCollection> CheckServiceUrl(Deployment deployment, string bearerToken);

        /// <summary>
        /// GetFilteredDeployment
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<Deployment> GetFilteredDeployment(Guid id);

        /// <summary>
        /// GetDeployment
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<Deployment> GetDeployment(Guid id);

        /// <summary>
        /// GetFilteredDeployments
        /// </summary>
        /// <param name="top"></param>
        /// <param name="skip"></param>
        /// <returns></returns>
        Task<List<Deployment>> GetFilteredDeployments(int? top, int? skip);

        /// <summary>
        /// UpdateDeployment
        /// </summary>
        /// <param name="deployment"></param>
        /// <returns></returns>
        Task<Deployment> UpdateDeployment(Deployment deployment);

        /// <summary>
        /// InsertDeployment
        /// </summary>
        /// <param name="deployment"></param>
        Task<Deployment> InsertDeployment(Deployment deployment);

        /// <summary>
        /// DeleteDeployment
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteDeployment(Guid id);
    }
}
