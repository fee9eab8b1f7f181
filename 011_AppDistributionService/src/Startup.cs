using AppDistributionService.Deployments;
using AppDistributionService.Elastic;
using AppDistributionService.Event;
using AppDistributionService.Exceptions;
using AppDistributionService.Extensions;
using AppDistributionService.Model;
using AppDistributionService.Sense;
using AppDistributionService.Workflow;
using AppDistributionService.Workflow.Interfaces;
using AppDistributionService.Workflow.Locking;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Http.Extensions;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.MessageQueue;
using Garvovex.ServiceUtils.MessageQueue.Handlers;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace AppDistributionService
{
    /// <summary>
    /// Takes app update and delete events from the message queue and distributes the apps to the
    /// deployments of the hybrid deployment service.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration, ILoggerFactory loggerFactory)
        {
            Configuration = configuration;
            LoggingProvider.LoggerFactory = loggerFactory;
        }

        public IConfiguration Configuration { get; }

        public void ConfigureServices(IServiceCollection services)
        {
            var qrsConfig = Configuration.CreateOrDefault<QrsConfiguration>("Qrs");
            var deploymentsConfig = Configuration.CreateOrDefault<HybridDeploymentConfiguration>("HybridDeployment");
            services.AddHttpClient<IQrsRestClient, QrsRestClient>(client => client.SetBaseAddress(qrsConfig.Url).SetDefaultHeaders().AddHeaders(qrsConfig.Headers));
            services.AddHttpClient<IHybridDeploymentRestClient, HybridDeploymentRestClient>(client => client.SetBaseAddress(deploymentsConfig.Url).SetDefaultHeaders().AddHeaders(deploymentsConfig.Headers));
            services.AddHttpClient(nameof(IElasticRestClient));
            services.AddTransient<IElasticClientFactory, ElasticClientFactory>();

            services.AddSingleton<IDistributionConfiguration>(Configuration.CreateOrDefault<DistributionConfiguration>("Distribution"));
            services.AddSingleton<IAppDistributionStatusManager, AppDistributionStatusManager>();
            services.AddTransient<ISyncAppWorkflow, SyncAppWorkflow>();
            services.AddTransient<IDeleteAppWorkflow, DeleteAppWorkflow>();
            services.AddTransient<UpdateHandler>();
            services.AddTransient<DeleteHandler>();

            services.AddSingleton(Configuration.CreateOrDefault<MessageQueueConfiguration>("MessageQueue"));
            services.AddSingleton<IMessageQueue, HttpMessageQueue>();
            services.AddSingleton<ITopicHandlerProvider, EventHandlerProvider>();
            services.AddSingleton<INotificationLock, NotificationLock>();
            services.AddSingleton<EventManager>();
            services.AddSubscriptionHost(Configuration.CreateOrDefault<SubscriptionConfiguration>("Subscription"));
        }

        public void Configure(IApplicationBuilder app)
        {
            app.UseMiddleware<ExceptionHandlerMiddleware>();
            app.ApplicationServices.GetRequiredService<EventManager>().Initialize();
        }
    }
}
