/*
 * Maps message topics to event payload types and handler types for update-app and delete-app
 * notifications. GetTopics lists the configured topics. GetTopicHandlers<T> keeps only the entries
 * whose event type equals T and wraps each in a TopicHandler. Resolving the handler is deferred to
 * a factory delegate, so it is looked up in the service provider only when that delegate is
 * invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppDistributionService.Model;
using Garvovex.ServiceUtils.MessageQueue.Handlers;

namespace AppDistributionService.Event
{
    public class EventHandlerProvider : ITopicHandlerProvider
    {
        private readonly IServiceProvider _serviceProvider;

        private class TopicConfiguration
        {
            /// <summary>
            /// Gets or sets the message topic.
            /// </summary>
            public string Topic { get; set; }

            /// <summary>
            /// Payload type compared against T in GetTopicHandlers to select this entry.
            /// </summary>
            public Type EventType { get; set; }

            /// <summary>
            /// Gets or sets the handler type used to handle the event.
            /// </summary>
            public Type HandlerType { get; set; }
        }

        private readonly IEnumerable<TopicConfiguration> _handlerConfig;

        public EventHandlerProvider(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _handlerConfig = new List<TopicConfiguration>
            {
                new TopicConfiguration
                {
                    Topic = NotificationEventType.UpdateApp.Topic(),
                    EventType = typeof(UpdateNotificationsEvent),
                    HandlerType = typeof(UpdateHandler),
                },
                new TopicConfiguration
                {
                    Topic = NotificationEventType.DeleteApp.Topic(),
                    EventType = typeof(DeleteNotificationEvent),
                    HandlerType = typeof(DeleteHandler),
                }
            };
        }

        public IEnumerable<string> GetTopics()
        {
            return _handlerConfig.Select(c => c.Topic);
        }

        public IEnumerable<ITopicHandler<T>> GetTopicHandlers<T>() where T : class
        {
            // Matching uses exact type equality, so a base or derived event type selects nothing.
            // An unregistered handler type makes GetService return null, and a registered type
            // that does not implement IEventHandler<T> makes the cast throw InvalidCastException.
            return _handlerConfig.Where(c => typeof(T) == c.EventType).Select(c => new TopicHandler<T>(c.Topic, () => (IEventHandler<T>)_serviceProvider.GetService(c.HandlerType)));
        }
    }
}
