// Stand-in for a cloud tenant that a hybrid deployment points at: its OAuth token endpoint and its
// collections API. Not the real service: it keeps what it is started with and the tokens it
// issued, and answers from that.
//   --urls http://127.0.0.1:5081                 where it listens
//   --Clients:<client id>=<secret>               OAuth clients allowed the client_credentials grant
//   --Collections:0=<name> --Collections:1=...   the collections it holds
// POST /oauth/token takes the client credentials as HTTP Basic authentication and answers a
// random bearer token valid for an hour. The /api/v1 routes answer holders of such a token, and
// 401 anyone else: collections (GET ?name=&limit=, POST {name}; GET, POST {id} and DELETE of a
// collection's items), apps (POST /apps/import?appId=&name= creates or renames an app and its
// catalogue item; DELETE /apps/{id} removes both, and the item from every collection) and items
// (GET ?resourceId=, GET /items/{id}/collections).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();

const int TokenLifetimeSeconds = 3600;
var clients = app.Configuration.GetSection("Clients").GetChildren().ToDictionary(c => c.Key, c => c.Value);
var collections = new ConcurrentDictionary<string, Collection>(app.Configuration.GetSection("Collections").GetChildren()
    .Select(c => new Collection(NewId(), c.Value)).ToDictionary(c => c.Id));
var apps = new ConcurrentDictionary<string, string>();
var items = new ConcurrentDictionary<string, Item>();
var issued = new ConcurrentDictionary<string, (string ClientId, string Audience, DateTime Expires)>();

app.MapPost("/oauth/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    if (form["grant_type"] != "client_credentials")
    {
        return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
    }

    string clientId = null, secret = null;
    if (AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var auth) && auth.Scheme == "Basic")
    {
        var pair = Encoding.ASCII.GetString(Convert.FromBase64String(auth.Parameter ?? string.Empty)).Split(':', 2);
        (clientId, secret) = (pair[0], pair.Length > 1 ? pair[1] : null);
    }

    if (clientId == null || !clients.TryGetValue(clientId, out var expected) || expected != secret)
    {
        return Results.Json(new { error = "invalid_client" }, statusCode: 401);
    }

    var token = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
    issued[token] = (clientId, form["audience"].ToString(), DateTime.UtcNow.AddSeconds(TokenLifetimeSeconds));
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = TokenLifetimeSeconds });
});

var api = app.MapGroup("/api/v1").AddEndpointFilter(async (context, next) =>
{
    var authorization = context.HttpContext.Request.Headers.Authorization;
    if (!AuthenticationHeaderValue.TryParse(authorization, out var auth) || auth.Scheme != "Bearer"
        || auth.Parameter == null || !issued.TryGetValue(auth.Parameter, out var token) || token.Expires < DateTime.UtcNow)
    {
        return Results.Json(new { errors = new[] { new { title = "Not authorized", code = "401" } } }, statusCode: 401);
    }

    return await next(context);
});

IResult Data<T>(IEnumerable<T> data) => Results.Json(new { data, links = new { } });

api.MapGet("/collections", (string name, int? limit) =>
    Data(collections.Values.Where(c => name == null || c.Name == name).OrderBy(c => c.Name).Take(limit ?? int.MaxValue).Select(c => c.View())));

api.MapPost("/collections", (JsonObject body) =>
{
    var collection = new Collection(NewId(), (string)body["name"]);
    collections[collection.Id] = collection;
    return Results.Json(collection.View(), statusCode: 201);
});

api.MapGet("/collections/{id}/items", (string id) =>
    collections.TryGetValue(id, out var collection) ? Data(collection.Items.Keys.Where(items.ContainsKey).Select(i => items[i])) : Results.NotFound());

api.MapPost("/collections/{id}/items", (string id, JsonObject body) =>
{
    var itemId = (string)body["id"];
    if (!collections.TryGetValue(id, out var collection) || itemId == null || !items.ContainsKey(itemId))
    {
        return Results.NotFound();
    }

    return collection.Items.TryAdd(itemId, 0) ? Results.Json(items[itemId], statusCode: 201) : Results.Conflict();
});

api.MapDelete("/collections/{id}/items/{itemId}", (string id, string itemId) =>
    collections.TryGetValue(id, out var collection) && collection.Items.TryRemove(itemId, out _) ? Results.NoContent() : Results.NotFound());

api.MapPost("/apps/import", (string appId, string name) =>
{
    appId ??= Guid.NewGuid().ToString();
    apps[appId] = name;
    var item = items.Values.FirstOrDefault(i => i.ResourceId == appId) ?? new Item(NewId(), appId, "app", name);
    items[item.Id] = item with { Name = name };
    return Results.Json(new { id = appId, name }, statusCode: 201);
});

api.MapDelete("/apps/{id}", (string id) =>
{
    if (!apps.TryRemove(id, out _))
    {
        return Results.NotFound();
    }

    foreach (var item in items.Values.Where(i => i.ResourceId == id).ToList())
    {
        items.TryRemove(item.Id, out _);
        foreach (var collection in collections.Values)
        {
            collection.Items.TryRemove(item.Id, out _);
        }
    }

    return Results.NoContent();
});

api.MapGet("/items", (string resourceType, string resourceId) =>
    Data(items.Values.Where(i => (resourceType == null || i.ResourceType == resourceType) && (resourceId == null || i.ResourceId == resourceId))));

api.MapGet("/items/{id}/collections", (string id) =>
    Data(collections.Values.Where(c => c.Items.ContainsKey(id)).Select(c => c.View())));

app.Run();

static string NewId() => Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant();

record Item(string Id, string ResourceId, string ResourceType, string Name);

record Collection(string Id, string Name)
{
    public ConcurrentDictionary<string, byte> Items { get; } = new ConcurrentDictionary<string, byte>();

    public object View() => new { id = Id, name = Name, itemCount = Items.Count };
}
