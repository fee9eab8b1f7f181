/*
 * Connects message-queue subscriptions to topic handlers and removes them when disposed.
 * Initialize asks the provider for delete and update handlers, subscribes each one's topic and
 * keeps the returned tokens. Every incoming message is logged and then run through the
 * notification lock, together with its payload and a shared cancellation token.
 * RemoveSubscriptions unsubscribes the kept tokens, and Dispose cancels the token source before
 * removing the subscriptions. Initialize returns the same instance so it can be chained after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using AppDistributionService.Model;
using AppDistributionService.Workflow.Locking;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.MessageQueue;
using Garvovex.ServiceUtils.MessageQueue.Handlers;

namespace AppDistributionService.Event
{
    public class EventManager : IDisposable
    {
        private readonly CancellationTokenSource _cts;
        private readonly ILogger _logger;
        private readonly IMessageQueue _messageQueue;
        private readonly INotificationLock _notificationLock;
        private readonly IList<SubscriptionToken> _subscriptions;
        private readonly ITopicHandlerProvider _handlerConfigurationProvider;
        private bool _disposed;

        public EventManager(IMessageQueue messageQueue, ITopicHandlerProvider handlerConfigurationProvider, INotificationLock notificationLock)
        {
            _logger = LoggingProvider.CreateLogger<EventManager>();
            _messageQueue = messageQueue;
            _handlerConfigurationProvider = handlerConfigurationProvider;
            _notificationLock = notificationLock;
            _subscriptions = new List<SubscriptionToken>();
            // Its token is passed to every lock call and is cancelled during Dispose.
            _cts = new CancellationTokenSource();
        }

        public EventManager Initialize()
        {
            CheckDisposed();
            _logger.LogInformation("Register message subscriptions.");
            try
            {
                foreach (var notificationHandler in _handlerConfigurationProvider.GetTopicHandlers<DeleteNotificationEvent>())
                {
                    _subscriptions.Add(_messageQueue.Subscribe<DeleteNotificationEvent>(notificationHandler.Topic, message =>
                    {
                        _logger.LogDebug("Handling delete message with Id={id} for app {appId}", message.Id, message.Payload.ResourceId);
                        // The handler only runs inside the lock callback, keyed by the payload, so
                        // the lock decides when it executes; each lambda captures its own foreach
                        // variable.
                        return _notificationLock.Lock(() => notificationHandler.HandleEvent(message.Payload), message.Payload, _cts.Token);
                    }));
                }

                foreach (var notificationHandler in _handlerConfigurationProvider.GetTopicHandlers<UpdateNotificationsEvent>())
                {
                    _subscriptions.Add(_messageQueue.Subscribe<UpdateNotificationsEvent>(notificationHandler.Topic, message =>
                    {
                        _logger.LogDebug("Handling update message with Id={id} for app {appId}", message.Id, message.Payload.ResourceId);
                        return _notificationLock.Lock(() => notificationHandler.HandleEvent(message.Payload), message.Payload, _cts.Token);
                    }));
                }

            }
            catch (Exception ex)
            {
                // Subscriptions added before the failure stay in the list, so RemoveSubscriptions
                // or Dispose can still undo them after the rethrow.
                _logger.LogError( "Error while setting up message subscriptions.",ex);
                throw;
            }

            return this;
        }

        public void RemoveSubscriptions()
        {
            CheckDisposed();
            // If Unsubscribe throws, the exception leaves the loop before Clear runs, so every
            // token, including the failing one, stays in the list.
            foreach (var subscriptionToken in _subscriptions)
            {
                _messageQueue.Unsubscribe(subscriptionToken);
            }
            _subscriptions.Clear();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // RemoveSubscriptions still works here because _disposed is only set
                    // afterwards, and its failures are logged as a warning so disposal still
                    // completes.
                    _cts.Cancel();
                    _cts.Dispose();
                    try
                    {
                        RemoveSubscriptions();
                    }
                    catch (Exception ex)
                    {
                        _logger.LogWarning("Failed to remove message subscriptions", ex);
                    }
                }
            }

            // This is set even when disposing is false, so any later Initialize or
            // RemoveSubscriptions call throws ObjectDisposedException.
            _disposed = true;
        }

        private void CheckDisposed()
        {
            if (_disposed)
            {
                throw new ObjectDisposedException(GetType().ToString());
            }
        }
    }
}
