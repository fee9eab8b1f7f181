using System.Collections.Generic;
using System.Threading.Tasks;

namespace AppDistributionService.Deployments
{
    /// <summary>
    /// The deployments of the hybrid deployment service, as JSON objects (id, name, serviceUrl, ...).
    /// </summary>
    public interface IHybridDeploymentRestClient
    {
        Task<List<dynamic>> GetDeployments(int top);

        /// <summary>
        /// Null when the deployment is unknown (or hidden from this caller).
        /// </summary>
        Task<dynamic> GetDeployment(string id);

        /// <summary>
        /// The bearer token to call the deployment with.
        /// </summary>
        Task<string> GetToken(string id);
    }
}
