namespace QibWebchatService.Tests
{
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using System.Threading.Tasks;
    using Newtonsoft.Json.Linq;
    using Xunit;

    /// <summary>
    /// The jobs of 012, each through the running service and the QIB engine stand-in.
    /// </summary>
    public class SendJobsTests : IClassFixture<QibFixture>
    {
        private const string User = @"DIR\alice";
        private readonly QibFixture _qib;

        public SendJobsTests(QibFixture qib)
        {
            _qib = qib;
        }

        [Fact]
        public async Task HealthAnswersOkAndIsNotCached()
        {
            var response = await _qib.Client.GetAsync("/health");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("no-store", response.Headers.CacheControl.ToString());
        }

        [Fact]
        public async Task UiServesSetupPagesOnlyByName()
        {
            var page = await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/ui/index.html", User));
            var missing = await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/ui/none.html", User));

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Equal("text/html", page.Content.Headers.ContentType.MediaType);
            Assert.Contains("<form", await page.Content.ReadAsStringAsync());
            Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        }

        [Fact]
        public async Task MessageIsForwardedWithTheUserAndTheAnswerReturned()
        {
            var request = _qib.Request(HttpMethod.Post, "/v1/send/message", "UserDirectory=DIR; UserId=alice");
            request.Content = new StringContent("{\"message\":\"sales by region\"}", Encoding.UTF8, "application/json");

            var response = await _qib.Client.SendAsync(request);

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            var answer = JObject.Parse(await response.Content.ReadAsStringAsync());
            Assert.Equal("sales by region", (string)answer["d"]["text"]);
            Assert.Equal(@"DIR\alice on WEBCHAT", (string)answer["a"]["text"]);
        }

        [Fact]
        public async Task ChartCreateRedirectsToTheChartTheEngineNames()
        {
            var request = _qib.Request(HttpMethod.Get, "/v1/send/chart/create?requestID=r1", User);
            request.Headers.Add("x-garvovex-proxyid", "hub");

            var response = await _qib.Client.SendAsync(request);

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("https://127.0.0.1/hub/chart/r1", response.Headers.Location.ToString());
        }

        [Fact]
        public async Task CheckStatusPassesTheEnginesVerdictOn()
        {
            var granted = await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/CheckStatus", User));
            var withoutDirectory = await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/CheckStatus", @"\alice"));

            Assert.Equal(HttpStatusCode.OK, granted.StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, withoutDirectory.StatusCode);
        }

        [Fact]
        public async Task SwaggerDocumentListsTheSendRoutes()
        {
            var document = JObject.Parse(await _qib.Client.GetStringAsync("/swagger/v1/swagger.json"));

            Assert.NotNull(document["paths"]["/v{version}/Send/message"]);
            Assert.NotNull(document["paths"]["/v{version}/Send/CheckStatus"]);
        }

        [Fact]
        public async Task RequestsWithoutTheUserHeaderAreForbidden()
        {
            var message = _qib.Request(HttpMethod.Post, "/v1/send/message", null);
            message.Content = new StringContent("{\"message\":\"hi\"}", Encoding.UTF8, "application/json");

            Assert.Equal(HttpStatusCode.Forbidden, (await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/ui/index.html", null))).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, (await _qib.Client.SendAsync(message)).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, (await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/chart/create?requestID=r1", null))).StatusCode);
            Assert.Equal(HttpStatusCode.Forbidden, (await _qib.Client.SendAsync(_qib.Request(HttpMethod.Get, "/v1/send/CheckStatus", null))).StatusCode);
        }
    }
}
