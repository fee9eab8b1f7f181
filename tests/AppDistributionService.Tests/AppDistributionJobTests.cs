using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AppDistributionService.Exceptions;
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
    /// The app events through the broker: with 010, whose licence stand-in always refuses so it
    /// hands out no deployment, and behind its licence check, into the tenant stand-in.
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
        public async Task AppUpdateEvent_BehindTheLicence_PutsTheAppIntoTheDeploymentsCollection()
        {
            var appId = Guid.NewGuid();
            await _fixture.Qrs(HttpMethod.Post, "app", App(appId, "Margins"));

            await _fixture.Qrs(HttpMethod.Put, $"app/{appId}", App(appId, "Margins 2"));

            await WaitForTenant(async () => (await _fixture.AppsInCollection("Sales")).Contains(appId.ToString()));
        }

        [Fact]
        public async Task AppDeleteEvent_BehindTheLicence_TakesTheAppOutOfTheDeploymentsCollections()
        {
            var appId = Guid.NewGuid();
            await _fixture.Qrs(HttpMethod.Post, "app", App(appId, "Costs"));
            await _fixture.Qrs(HttpMethod.Put, $"app/{appId}", App(appId, "Costs 2"));
            await WaitForTenant(async () => (await _fixture.AppsInCollection("Sales")).Contains(appId.ToString()));

            await _fixture.Qrs(HttpMethod.Delete, $"app/{appId}");

            await WaitForTenant(async () => !(await _fixture.AppsInCollection("Sales")).Contains(appId.ToString()));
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

            await new ExceptionHandlerMiddleware(context => throw new AntiForgeryException("xrf key mismatch")).InvokeAsync(refused);

            Assert.Equal(StatusCodes.Status400BadRequest, refused.Response.StatusCode);
            // Any other failure goes on to the host, which answers 500.
            await Assert.ThrowsAsync<InvalidOperationException>(() => new ExceptionHandlerMiddleware(context => throw new InvalidOperationException("other")).InvokeAsync(new DefaultHttpContext()));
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

        /// <summary>
        /// Waits until the tenant stand-in holds what the condition asks.
        /// </summary>
        private static async Task WaitForTenant(Func<Task<bool>> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!await condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "The tenant stand-in's collections did not change as the event asks");
                await Task.Delay(200);
            }
        }
    }
}
