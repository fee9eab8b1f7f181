using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Xunit;

namespace QdcCatalogService.Tests
{
    /// <summary>
    /// The jobs of 004, each through the running service and the stand-ins.
    /// </summary>
    public class QdcProxyJobsTests : IClassFixture<QdcFixture>
    {
        private const string Alice = "UserDirectory=DIR; UserId=alice";
        private readonly QdcFixture _qdc;

        public QdcProxyJobsTests(QdcFixture qdc)
        {
            _qdc = qdc;
        }

        [Fact]
        public async Task HealthAnswersOk()
        {
            Assert.Equal(HttpStatusCode.OK, (await _qdc.Client.GetAsync("/health")).StatusCode);
        }

        [Fact]
        public async Task GetIsForwardedWithTheUsersInstallAndDataConnections()
        {
            var response = await _qdc.Client.SendAsync(_qdc.Get("/v1/qdc/catalog/entries?sort=name", Alice));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var answer = JsonNode.Parse(await response.Content.ReadAsStringAsync());
            Assert.Equal("catalog/entries", (string)answer["path"]);
            Assert.Equal("name", (string)answer["query"]["sort"]);
            Assert.Equal(QdcFixture.ServiceClusterId, (string)answer["query"]["qsInstallId"]);
            Assert.Equal(Alice, (string)answer["query"]["qsUserName"]);
            Assert.Equal(new[] { "Sales", "Orders", "Stock" }, answer["entries"].AsArray().Select(e => (string)e["name"]));
        }

        [Fact]
        public async Task UserInstallAndDataConnectionsSentByTheCallerAreReplaced()
        {
            var response = await _qdc.Client.SendAsync(_qdc.Get($"/v1/qdc/catalog?qsUserName=bob&qsInstallId=other&connectionGUIDs={QdcFixture.Sales}", Alice));

            var answer = JsonNode.Parse(await response.Content.ReadAsStringAsync());
            Assert.Equal(Alice, (string)answer["query"]["qsUserName"]);
            Assert.Equal(QdcFixture.ServiceClusterId, (string)answer["query"]["qsInstallId"]);
            Assert.Equal(new[] { "Sales", "Orders", "Stock" }, answer["entries"].AsArray().Select(e => (string)e["name"]));
        }

        [Fact]
        public async Task AnExpiredCatalogSessionIsRenewedAndTheCallRetried()
        {
            Assert.Equal(HttpStatusCode.OK, (await _qdc.Client.SendAsync(_qdc.Get("/v1/qdc/catalog", Alice))).StatusCode);
            await Task.Delay((QdcFixture.SessionSeconds * 1000) + 500);

            var response = await _qdc.Client.SendAsync(_qdc.Get("/v1/qdc/catalog", Alice));

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        }

        [Fact]
        public async Task UsersWithoutHeaderOrDataConnectionsAreForbidden()
        {
            Assert.Equal(HttpStatusCode.Forbidden, (await _qdc.Client.SendAsync(_qdc.Get("/v1/qdc/catalog", null))).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, (await _qdc.Client.SendAsync(_qdc.Get("/v1/qdc/catalog", "UserDirectory=DIR; UserId=bob"))).StatusCode);
        }
    }
}
