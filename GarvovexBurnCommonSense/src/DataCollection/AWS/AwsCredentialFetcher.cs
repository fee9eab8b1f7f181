// Plain stand-in: the usage-data service this class would reach is not rebuilt (see the README).
using System.Net.Http;
using System.Threading.Tasks;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.DataCollection.AWS
{
    /// <summary>
    /// Fetches the credential for the maker's usage-data queue. That service is not part of
    /// this program and is not rebuilt, and the first commit names no address for it: with no
    /// address set on the client, no credential is fetched, so CollectDataHelper sends nothing.
    /// </summary>
    public class AwsCredentialFetcher
    {
        public AwsCredentialFetcher(HttpClient restClient)
        {
        }

        public Task<IFetchable> GetAwsQueueCredentialAsync()
        {
            return Task.FromResult<IFetchable>(null);
        }
    }
}
