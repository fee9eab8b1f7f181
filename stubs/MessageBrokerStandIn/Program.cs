// Stand-in for the message broker behind Garvovex.ServiceUtils' IMessageQueue (HttpMessageQueue):
// it delivers what is published on a topic to each subscription of that topic, once.
//   --urls http://127.0.0.1:5672                  where it listens
// POST /topics/{topic}/subscriptions              opens a subscription: {"id": ...}
// GET /subscriptions/{id}/messages                takes the subscription's waiting messages,
//                                                 waiting up to 20 s for one: [{"id","payload"}]
// DELETE /subscriptions/{id}                      closes it
// POST /topics/{topic}/messages (JSON payload)    publishes: {"id": ..., "subscribers": n}
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

var app = WebApplication.CreateBuilder(args).Build();
var subscriptions = new ConcurrentDictionary<string, (string Topic, Channel<object> Queue)>();

app.MapPost("/topics/{topic}/subscriptions", (string topic) =>
{
    var id = Guid.NewGuid().ToString("N");
    subscriptions[id] = (topic, Channel.CreateUnbounded<object>());
    return Results.Json(new { id });
});

app.MapDelete("/subscriptions/{id}", (string id) => subscriptions.TryRemove(id, out _) ? Results.NoContent() : Results.NotFound());

app.MapGet("/subscriptions/{id}/messages", async (string id, CancellationToken aborted) =>
{
    if (!subscriptions.TryGetValue(id, out var subscription))
    {
        return Results.NotFound();
    }

    var messages = new List<object>();
    using (var wait = CancellationTokenSource.CreateLinkedTokenSource(aborted))
    {
        wait.CancelAfter(TimeSpan.FromSeconds(20));
        try
        {
            messages.Add(await subscription.Queue.Reader.ReadAsync(wait.Token));
        }
        catch (OperationCanceledException)
        {
        }
    }

    while (subscription.Queue.Reader.TryRead(out var message))
    {
        messages.Add(message);
    }

    return Results.Json(messages);
});

app.MapPost("/topics/{topic}/messages", (string topic, JsonElement payload) =>
{
    var id = Guid.NewGuid().ToString("N");
    var receivers = subscriptions.Values.Where(s => s.Topic == topic).ToList();
    foreach (var receiver in receivers)
    {
        receiver.Queue.Writer.TryWrite(new { id, payload });
    }

    return Results.Json(new { id, subscribers = receivers.Count });
});

app.Run();
