namespace HybridDeploymentService.Elastic
{
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// IElasticRestClient
    /// </summary>
    public interface IElasticRestClient
    {
        /// <summary>
        /// GetCollections
        /// </summary>
        /// <returns></returns>
        Task<HttpResponseMessage> GetCollections();
    }
}
