namespace Garvovex.ServiceUtils.MessageQueue
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using System.Text.Json;

    /// <summary>
    /// Message queue over the broker's HTTP interface: a subscription is a queue at the broker
    /// (POST topics/{topic}/subscriptions), read by long polling (GET subscriptions/{id}/messages)
    /// and removed with DELETE subscriptions/{id}. A message whose handler fails is logged and
    /// dropped.
    /// </summary>
    public class HttpMessageQueue : IMessageQueue, IDisposable
    {
        private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web);
        private readonly HttpClient _client;
        private readonly ILogger _logger;
        private readonly ConcurrentDictionary<string, CancellationTokenSource> _subscriptions = new ConcurrentDictionary<string, CancellationTokenSource>();

        public HttpMessageQueue(MessageQueueConfiguration configuration, ILogger<HttpMessageQueue> logger)
        {
            _client = new HttpClient { BaseAddress = new Uri(configuration.Url.TrimEnd('/') + "/"), Timeout = TimeSpan.FromMinutes(2) };
            _logger = logger;
        }

        public SubscriptionToken Subscribe<T>(string topic, Func<Message<T>, Task> handler)
        {
            var response = _client.PostAsync($"topics/{Uri.EscapeDataString(topic)}/subscriptions", null).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();
            var id = JsonDocument.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult()).RootElement.GetProperty("id").GetString();
            var cancellation = new CancellationTokenSource();
            _subscriptions[id] = cancellation;
            _ = Task.Run(() => Receive(id, handler, cancellation.Token));
            return new SubscriptionToken(id);
        }

        public void Unsubscribe(SubscriptionToken token)
        {
            if (_subscriptions.TryRemove(token.Id, out var cancellation))
            {
                cancellation.Cancel();
                _client.DeleteAsync($"subscriptions/{token.Id}").GetAwaiter().GetResult();
            }
        }

        public void Dispose()
        {
            foreach (var cancellation in _subscriptions.Values)
            {
                cancellation.Cancel();
            }

            _client.Dispose();
        }

        private async Task Receive<T>(string id, Func<Message<T>, Task> handler, CancellationToken cancellation)
        {
            while (!cancellation.IsCancellationRequested)
            {
                List<Message<T>> messages;
                try
                {
                    var json = await _client.GetStringAsync($"subscriptions/{id}/messages", cancellation);
                    messages = JsonSerializer.Deserialize<List<Message<T>>>(json, JsonOptions);
                }
                catch (Exception e) when (!cancellation.IsCancellationRequested)
                {
                    _logger.LogWarning("Could not read subscription {id}: {message}", id, e.Message);
                    await Task.Delay(TimeSpan.FromSeconds(1), cancellation).ContinueWith(_ => { });
                    continue;
                }
                catch (Exception)
                {
                    return;
                }

                foreach (var message in messages)
                {
                    try
                    {
                        await handler(message);
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e, "Handling message {id} failed: {message}", message.Id, e.Message);
                    }
                }
            }
        }
    }
}
