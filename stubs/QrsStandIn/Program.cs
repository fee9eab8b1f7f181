// Stand-in for the analytics server's repository service (QRS), which the web services call over
// HTTP. Not the real server: it keeps what it is started with and answers from that.
//   --urls http://127.0.0.1:4242                 where it listens (paths start with /qrs)
//   --Privileges:<user id>=Create,Read,...       security actions a user holds on every resource
//   --ServiceClusterId=<guid>                    the cluster id (generated when not given)
//   --Broker=http://127.0.0.1:5672               the message broker stand-in that change
//                                                notifications are published to
//   --DataConnections:<user id>=<guid>,<guid>    the data connections a user may use
// The one server node it answers is the central node of that cluster.
// Apps are held as sent (POST /qrs/app, PUT and DELETE /qrs/app/{id}); an app's "distributeTo"
// (deployment names) limits the deployments its distribution rules allow, none means all. A
// change or delete of an app is published, as {resourceId, entityChangedProperties}, on the
// topic of each notification subscription (POST /qrs/notification/subscription) for it.
// Every call must carry the same xrfkey in the "xrfkey" query parameter and the
// X-Garvovex-XrfKey header, else it is refused with 403. The user is the UserId part of the
// x-garvovex-user header ("UserDirectory=D; UserId=alice"), or the whole header.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();

// Security actions by bit, as the callers' SecurityActions enum numbers them (Create = 1, ...).
var actionNames = new[] { "Create", "Read", "Update", "Delete", "Export", "Publish", "ChangeOwner", "ChangeRole", "ExportData", "OfflineAccess", "Distribute", "Duplicate" };
var privileges = app.Configuration.GetSection("Privileges").GetChildren()
    .ToDictionary(user => user.Key, user => new HashSet<string>(user.Value.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase), StringComparer.OrdinalIgnoreCase);
var serviceClusterId = app.Configuration["ServiceClusterId"] ?? Guid.NewGuid().ToString();

var qrs = app.MapGroup("/qrs").AddEndpointFilter(async (context, next) =>
{
    var request = context.HttpContext.Request;
    var key = request.Query["xrfkey"].ToString();
    if (key.Length == 0 || key != request.Headers["X-Garvovex-XrfKey"].ToString())
    {
        return Results.Problem("xrfkey query parameter and X-Garvovex-XrfKey header must match", statusCode: 403);
    }

    return await next(context);
});

string UserOf(HttpRequest request)
{
    var header = request.Headers["x-garvovex-user"].ToString();
    var userId = header.Split(';').Select(part => part.Trim())
        .FirstOrDefault(part => part.StartsWith("UserId=", StringComparison.OrdinalIgnoreCase));
    return userId?.Substring("UserId=".Length) ?? header;
}

// Security rules: each resource is answered with those of the asked privileges that the user
// holds, in the form they were asked in (number or name).
qrs.MapPost("/systemrule/security/evaluate", (HttpRequest request, JsonObject body) =>
{
    var held = privileges.GetValueOrDefault(UserOf(request)) ?? new HashSet<string>();
    bool Holds(JsonNode action)
    {
        var value = action.GetValue<JsonElement>();
        var name = value.ValueKind == JsonValueKind.Number
            ? actionNames.Where((n, bit) => value.GetInt32() == 1 << bit).FirstOrDefault()
            : value.GetString();
        return name != null && held.Contains(name);
    }

    var asked = body["privileges"]?.AsArray() ?? new JsonArray();
    var answer = new JsonArray();
    foreach (var resource in body["resources"]?.AsArray() ?? new JsonArray())
    {
        answer.Add(new JsonObject
        {
            ["privileges"] = new JsonArray(asked.Where(Holds).Select(a => a.DeepClone()).ToArray()),
            ["schemaPath"] = resource?["schemaPath"]?.DeepClone(),
            ["resourceType"] = resource?["resourceType"]?.DeepClone(),
            ["evaluationId"] = resource?["evaluationId"]?.DeepClone()
        });
    }

    return Results.Json(answer);
});

// The licence: this stand-in holds none, so it always answers with an invalid licence that
// grants no feature.
qrs.MapGet("/license", () => Results.Json(new
{
    id = Guid.Empty,
    serial = string.Empty,
    name = string.Empty,
    organization = string.Empty,
    isInvalid = true,
    isCloudServices = false,
    isElastic = false
}));

qrs.MapGet("/servicecluster", () => Results.Json(new[] { new { id = serviceClusterId, name = "ServiceCluster" } }));

qrs.MapGet("/servernodeconfiguration/full", () => Results.Json(new[] { new { isCentral = true, serviceCluster = new { id = serviceClusterId } } }));

qrs.MapGet("/dataconnection", (HttpRequest request) => Results.Json(
    (app.Configuration[$"DataConnections:{UserOf(request)}"] ?? string.Empty)
        .Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
        .Select(id => new { id })));

// Apps, and the change notification subscriptions that publish their changes to the broker.
var apps = new ConcurrentDictionary<Guid, JsonObject>();
var subscriptions = new ConcurrentDictionary<string, JsonObject>();
var broker = new HttpClient();

async Task Notify(string changeType, Guid appId, IEnumerable<string> changed)
{
    foreach (var subscription in subscriptions.Values.Where(s =>
        (string)s["entityTypeName"] == "App" && (string)s["filterChangeType"] == changeType))
    {
        var topic = Uri.EscapeDataString((string)subscription["topic"]);
        var response = await broker.PostAsJsonAsync($"{app.Configuration["Broker"]?.TrimEnd('/')}/topics/{topic}/messages",
            new { resourceId = appId.ToString(), entityChangedProperties = changed?.ToArray() });
        response.EnsureSuccessStatusCode();
    }
}

qrs.MapGet("/app/{id:guid}", (Guid id) => apps.TryGetValue(id, out var held) ? Results.Json(held) : Results.NotFound());

qrs.MapPost("/app", (JsonObject body) =>
{
    var id = Guid.TryParse((string)body["id"], out var given) ? given : Guid.NewGuid();
    body["id"] = id.ToString();
    apps[id] = body;
    return Results.Json(body, statusCode: 201);
});

qrs.MapPut("/app/{id:guid}", async (Guid id, JsonObject body) =>
{
    if (!apps.TryGetValue(id, out var held))
    {
        return Results.NotFound();
    }

    body["id"] = id.ToString();
    var changed = body.Where(p => !JsonNode.DeepEquals(p.Value, held[p.Key])).Select(p => p.Key).ToList();
    apps[id] = body;
    await Notify("Update", id, changed);
    return Results.Json(body);
});

qrs.MapDelete("/app/{id:guid}", async (Guid id) =>
{
    if (!apps.TryRemove(id, out _))
    {
        return Results.NotFound();
    }

    await Notify("Delete", id, null);
    return Results.NoContent();
});

// Distribution rules: each deployment asked about, and whether the app may go there.
qrs.MapPost("/distributionrule/evaluate", (JsonObject body) =>
{
    var appId = Guid.TryParse((string)body["appId"], out var id) ? id : Guid.Empty;
    var allowed = apps.TryGetValue(appId, out var held) ? held["distributeTo"]?.AsArray().Select(n => (string)n).ToList() : new List<string>();
    return Results.Json((body["deployments"]?.AsArray() ?? new JsonArray()).Select(d => new
    {
        appId = appId.ToString(),
        deploymentId = (string)d["id"],
        distribute = held != null && (allowed == null || allowed.Contains((string)d["name"]))
    }));
});

qrs.MapPost("/notification/subscription", (JsonObject body) =>
{
    var id = Guid.NewGuid().ToString();
    body["id"] = id;
    subscriptions[id] = body;
    return Results.Json(body, statusCode: 201);
});

qrs.MapDelete("/notification/subscription/{id}", (string id) => subscriptions.TryRemove(id, out _) ? Results.NoContent() : Results.NotFound());

app.Run();
