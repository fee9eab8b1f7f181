using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AppDistributionService.DistributionEvaluation;
using AppDistributionService.Elastic;
using AppDistributionService.Exceptions;
using AppDistributionService.Sense;
using AppDistributionService.Workflow;
using AppDistributionService.Workflow.Interfaces;
using Garvovex.ServiceUtils.Security.AntiForgery;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace AppDistributionService.Tests
{
    /// <summary>
    /// The app events through the broker, and the distribution steps behind 010's licence check
    /// (the licence stand-in always refuses, so 010 hands out no deployment).
    /// </summary>
    [Collection(AppDistributionCollection.Name)]
    public class AppDistributionJobTests
    {
        private readonly AppDistributionFixture _fixture;

        public AppDistributionJobTests(AppDistributionFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task AppUpdateEvent_IsTakenFromTheBroker_AndFindsNoLicensedDeployment()
        {
            var appId = Guid.NewGuid();
            await _fixture.Qrs(HttpMethod.Post, "app", App(appId, "Sales report"));

            await _fixture.Qrs(HttpMethod.Put, $"app/{appId}", App(appId, "Sales report 2"));

            await WaitForOutput($"Processing update notification for app {appId}", "No deployments! Gracefully terminating Publish app flow");
        }

        [Fact]
        public async Task AppDeleteEvent_IsTakenFromTheBroker_AndFindsNoLicensedDeployment()
        {
            var appId = Guid.NewGuid();
            await _fixture.Qrs(HttpMethod.Post, "app", App(appId, "Old report"));

            await _fixture.Qrs(HttpMethod.Delete, $"app/{appId}");

            await WaitForOutput($"Processing delete notification for app {appId}", "No deployments, thus gracefully terminating Unpublish app flow");
        }

        [Fact]
        public async Task DistributionRules_SplitTheDeploymentsIntoSyncAndRemoval()
        {
            var appId = Guid.NewGuid();
            var app = App(appId, "Regional report");
            app["distributeTo"] = new JArray("east");
            await _fixture.Qrs(HttpMethod.Post, "app", app);
            var deployments = new List<dynamic> { JObject.FromObject(new { id = "d-east", name = "east" }), JObject.FromObject(new { id = "d-west", name = "west" }) };
            var qrs = _fixture.Host.Services.GetRequiredService<IQrsRestClient>();

            var responses = await qrs.EvaluateDistributionRules(DistributionRulesEvaluationRequestFactory.Create(deployments, appId.ToString()));

            Assert.Equal(new object[] { deployments[0] }, new DistributeAppToDeployments(deployments, responses, appId).Deployments);
            Assert.Equal(new object[] { deployments[1] }, new RemoveAppFromDeployments(deployments, responses, appId).Deployments);
        }

        [Fact]
        public async Task SyncSteps_PutTheAppIntoTheDeploymentsCollections()
        {
            var appId = Guid.NewGuid().ToString();
            using (var tenant = await _fixture.Tenant())
            {
                var client = new ElasticRestClient(tenant);

                await client.Engine.ImportApp(appId, "Sales report");
                var item = await client.Collections.GetAppItem(appId);
                var collection = await client.Collections.GetOrCreateCollection("Sales " + appId);
                await client.Collections.AddItemToCollection(collection, item);
                await client.Collections.AddItemToCollection(collection, item);

                var items = JObject.Parse(await tenant.GetStringAsync($"api/v1/collections/{collection.Id}/items"))["data"];
                Assert.Equal(appId, (string)items.Single()["resourceId"]);
                Assert.Equal(collection.Id, (await client.Collections.GetOrCreateCollection("Sales " + appId)).Id);
            }
        }

        [Fact]
        public async Task DeleteSteps_RemoveTheAppFromEveryCollectionThenFromTheEngine()
        {
            var appId = Guid.NewGuid().ToString();
            using (var tenant = await _fixture.Tenant())
            {
                var client = new ElasticRestClient(tenant);
                await client.Engine.ImportApp(appId, "Old report");
                var item = await client.Collections.GetAppItem(appId);
                var collection = await client.Collections.GetOrCreateCollection("Archive " + appId);
                await client.Collections.AddItemToCollection(collection, item);

                await client.Collections.DeleteAppFromAllCollections(appId);
                var itemsAfterCollections = JObject.Parse(await tenant.GetStringAsync($"api/v1/collections/{collection.Id}/items"))["data"];
                await client.Engine.DeleteAppFromEngine(appId);
                await client.Engine.DeleteAppFromEngine(appId);

                Assert.Empty(itemsAfterCollections);
                Assert.Null(await client.Collections.GetAppItem(appId));
            }
        }

        [Fact]
        public async Task DeleteWorkflow_RecordsTheFailureWhenTheDeploymentIsWithheld()
        {
            var context = new SyncAppContext { AppId = Guid.NewGuid(), DeploymentId = Guid.NewGuid(), AppName = "report", DeploymentName = "east" };
            var services = _fixture.Host.Services;

            await Assert.ThrowsAsync<NullReferenceException>(() => services.GetRequiredService<IDeleteAppWorkflow>().Run(context));

            var status = ((AppDistributionStatusManager)services.GetRequiredService<IAppDistributionStatusManager>()).Statuses.Single(s => s.AppId == context.AppId);
            Assert.Equal("Failed", status.State);
            Assert.Contains("Unable to get a deployment", status.Message);
        }

        [Fact]
        public async Task Middleware_AnswersAFailedAntiForgeryCheckWithBadRequest()
        {
            var refused = new DefaultHttpContext();
            var failed = new DefaultHttpContext();

            await new ExceptionHandlerMiddleware(context => throw new AntiForgeryException("xrf key mismatch")).InvokeAsync(refused);
            await new ExceptionHandlerMiddleware(context => throw new InvalidOperationException("other")).InvokeAsync(failed);

            Assert.Equal(StatusCodes.Status400BadRequest, refused.Response.StatusCode);
            Assert.Equal(StatusCodes.Status200OK, failed.Response.StatusCode);
        }

        private static JObject App(Guid id, string name)
        {
            return JObject.FromObject(new
            {
                id,
                name,
                published = true,
                customProperties = new[] { new { definition = new { name = "Tags" }, value = "Sales" } }
            });
        }

        /// <summary>
        /// Waits until 011 has logged the first text and, after it, the second.
        /// </summary>
        private async Task WaitForOutput(string first, string then)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                var output = _fixture.ServiceOutput;
                var start = output.IndexOf(first, StringComparison.Ordinal);
                if (start >= 0 && output.IndexOf(then, start, StringComparison.Ordinal) >= 0)
                {
                    return;
                }

                await Task.Delay(200);
            }

            Assert.Fail($"011 did not log '{first}' then '{then}':\n{_fixture.ServiceOutput}");
        }
    }
}
