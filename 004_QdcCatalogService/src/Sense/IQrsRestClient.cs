using System.Collections.Generic;
using System.Threading.Tasks;
using QdcCatalogService.Sense.Model;

namespace QdcCatalogService.Sense
{
    /// <summary>
    /// Client of the repository service (QRS).
    /// </summary>
    public interface IQrsRestClient
    {
        Task<IEnumerable<ServiceNodeResponse>> GetServiceNodeConfiguration();

        /// <summary>
        /// The data connections <paramref name="user"/> (an x-garvovex-user value) may use.
        /// </summary>
        Task<DataConnectionsResponse> GetDataConnections(string user);
    }
}
