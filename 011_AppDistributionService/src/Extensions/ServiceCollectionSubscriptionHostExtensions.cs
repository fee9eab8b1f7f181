/*
 * Registers the subscription host with dependency injection. The configuration is added as a
 * singleton. The subscription manager is transient and built from the notification client, the
 * given subscriptions and a logger. The notification client is the registered IQrsRestClient cast
 * to QrsRestClient, and a hosted service is added alongside. The shorter overload builds two App
 * subscriptions aimed at config.Target, one filtering updates and one deletes, and forwards them
 * to the main overload.
 */
using System;
using System.Collections.Generic;
using AppDistributionService.Model;
using AppDistributionService.Notifications;
using AppDistributionService.Notifications.Model;
using Microsoft.Extensions.DependencyInjection;

namespace AppDistributionService.Extensions
{
    public static class ServiceCollectionSubscriptionHostExtensions
    {
        public static IServiceCollection AddSubscriptionHost(this IServiceCollection services, SubscriptionConfiguration config, IEnumerable<Subscription> subscriptions)
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            services.AddSingleton(p => config);
            // The same subscriptions sequence is captured by the factory and handed to every
            // manager instance it creates.
            services.AddTransient<ISubscriptionManager>(p => new SubscriptionManager(p.GetService<INotificationRestClient>(), subscriptions, p.GetService<Microsoft.Extensions.Logging.ILogger<SubscriptionManager>>()));
            // The cast throws InvalidCastException when the registered IQrsRestClient is not a
            // QrsRestClient.
            services.AddTransient<INotificationRestClient>(p => (Sense.QrsRestClient)p.GetService<Sense.IQrsRestClient>());
            services.AddSingleton<Microsoft.Extensions.Hosting.IHostedService, SubscriptionHostService>();
            return services;
        }

        public static IServiceCollection AddSubscriptionHost(this IServiceCollection services, SubscriptionConfiguration config)
        {
            var subscriptions = new[]
            {
                new Subscription
                {
                    ServiceName = config.Target,
                    EntityTypeName = "App",
                    Topic = NotificationEventType.UpdateApp.Topic(),
                    FilterChangeType = ChangeType.Update,
                },
                new Subscription
                {
                    ServiceName = config.Target,
                    EntityTypeName = "App",
                    Topic = NotificationEventType.DeleteApp.Topic(),
                    FilterChangeType = ChangeType.Delete,
                },
            };
            return services.AddSubscriptionHost(config, subscriptions);
        }
    }
}
