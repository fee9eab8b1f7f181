using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// 010 as started by its own Program, over HTTP.
    /// </summary>
    [Collection(HybridDeploymentCollection.Name)]
    public class ServiceRouteTests
    {
        private readonly HybridDeploymentFixture _fixture;

        public ServiceRouteTests(HybridDeploymentFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task Health_AnswersOk()
        {
            var response = await _fixture.Client.GetAsync("/health");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        }

        [Fact]
        public async Task Swagger_DescribesTheDeploymentsApi_AndServesItsUi()
        {
            var json = await _fixture.Client.GetStringAsync("/swagger/v1/swagger.json");
            var ui = await _fixture.Client.GetAsync("/swagger/index.html");

            Assert.Contains("Hybrid Deployment Service API", json);
            Assert.Contains("/Deployments/{id}/token", json);
            Assert.Equal(HttpStatusCode.OK, ui.StatusCode);
        }

        [Fact]
        public async Task License_IsRefusedByTheRepository()
        {
            var response = await _fixture.Client.GetAsync("/v1/license");

            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
            Assert.Equal("License is invalid", await response.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Deployments_AreWithheldWhileTheLicenceIsRefused()
        {
            var create = await Send(HttpMethod.Post, "/v1/deployments",
                $"{{\"name\":\"licensed\",\"serviceUrl\":\"{_fixture.TenantUrl}\",\"authenticationUrl\":\"{_fixture.TenantUrl}/oauth/token\",\"clientId\":\"client1\",\"clientSecret\":\"secret1\"}}");
            var list = await Send(HttpMethod.Get, "/v1/deployments", null);

            Assert.Equal(HttpStatusCode.Forbidden, create.StatusCode);
            Assert.Equal("[]", await list.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Create_RefusesADeploymentWithoutClientCredentials()
        {
            var response = await Send(HttpMethod.Post, "/v1/deployments", $"{{\"name\":\"no-credentials\",\"serviceUrl\":\"{_fixture.TenantUrl}\"}}");

            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
            Assert.Contains("must be set unless LocalBearerToken is true", await response.Content.ReadAsStringAsync());
        }

        private Task<HttpResponseMessage> Send(HttpMethod method, string path, string json)
        {
            var request = new HttpRequestMessage(method, path);
            request.Headers.Add("x-garvovex-user", "UserDirectory=TEST; UserId=alice");
            if (json != null)
            {
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }

            return _fixture.Client.SendAsync(request);
        }
    }
}
