using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using AppDistributionService.DistributionEvaluation;
using AppDistributionService.Notifications;
using AppDistributionService.Notifications.Model;
using Garvovex.ServiceUtils.Http;
using Garvovex.ServiceUtils.Http.Extensions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppDistributionService.Sense
{
    /// <summary>
    /// Calls the repository service (QRS): apps, distribution rules and change notifications.
    /// </summary>
    public class QrsRestClient : IQrsRestClient, INotificationRestClient
    {
        private const string XrfValue = "ichbineinberlinR";

        private static readonly Dictionary<string, string> DefaultParameters = new Dictionary<string, string>
        {
            { "xrfkey", XrfValue },
        };

        private readonly HttpClient _client;

        public QrsRestClient(HttpClient client)
        {
            // The same key goes in the xrfkey parameter of every request.
            _client = client.AddHeaders(new Dictionary<string, string> { { "X-Garvovex-XrfKey", XrfValue } });
        }

        public async Task<dynamic> GetAppById(Guid appId)
        {
            var response = await _client.GetAsync(QueryHelper.CreateUri($"app/{appId}", DefaultParameters));
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            response.EnsureSuccessStatusCode();
            return JObject.Parse(await response.Content.ReadAsStringAsync());
        }

        public async Task<DistributionRulesEvaluationResponses> EvaluateDistributionRules(DistributionRulesEvaluationRequest request)
        {
            var response = await _client.PostAsync(QueryHelper.CreateUri("distributionrule/evaluate", DefaultParameters), Json(request));
            response.EnsureSuccessStatusCode();
            return JsonConvert.DeserializeObject<DistributionRulesEvaluationResponses>(await response.Content.ReadAsStringAsync());
        }

        public async Task<string> Subscribe(Subscription subscription)
        {
            var response = await _client.PostAsync(QueryHelper.CreateUri("notification/subscription", DefaultParameters), Json(subscription));
            response.EnsureSuccessStatusCode();
            return (string)JObject.Parse(await response.Content.ReadAsStringAsync())["id"];
        }

        public async Task Unsubscribe(string subscriptionId)
        {
            (await _client.DeleteAsync(QueryHelper.CreateUri($"notification/subscription/{subscriptionId}", DefaultParameters))).EnsureSuccessStatusCode();
        }

        private static HttpContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }
    }
}
