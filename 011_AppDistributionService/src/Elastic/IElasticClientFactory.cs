using System.Threading.Tasks;

namespace AppDistributionService.Elastic
{
    public interface IElasticClientFactory
    {
        Task<IElasticRestClient> CreateClient(string deploymentId);
    }
}
