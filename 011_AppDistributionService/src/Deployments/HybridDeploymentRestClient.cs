using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace AppDistributionService.Deployments
{
    /// <summary>
    /// Calls the hybrid deployment service's /v1/deployments API.
    /// </summary>
    public class HybridDeploymentRestClient : IHybridDeploymentRestClient
    {
        private readonly HttpClient _client;

        public HybridDeploymentRestClient(HttpClient client)
        {
            _client = client;
        }

        public async Task<List<dynamic>> GetDeployments(int top)
        {
            var response = await _client.GetAsync($"v1/deployments?top={top}");
            response.EnsureSuccessStatusCode();
            return JArray.Parse(await response.Content.ReadAsStringAsync()).Cast<dynamic>().ToList();
        }

        public async Task<dynamic> GetDeployment(string id)
        {
            var response = await _client.GetAsync($"v1/deployments/{id}");
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            response.EnsureSuccessStatusCode();
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        public async Task<string> GetToken(string id)
        {
            var response = await _client.GetAsync($"v1/deployments/{id}/token");
            response.EnsureSuccessStatusCode();
            return (string)JObject.Parse(await response.Content.ReadAsStringAsync())["access_token"];
        }
    }
}
