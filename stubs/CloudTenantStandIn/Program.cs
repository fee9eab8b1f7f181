// Stand-in for a cloud tenant that a hybrid deployment points at: its OAuth token endpoint and its
// collections API. Not the real service: it keeps what it is started with and the tokens it
// issued, and answers from that.
//   --urls http://127.0.0.1:5081                 where it listens
//   --Clients:<client id>=<secret>               OAuth clients allowed the client_credentials grant
//   --Collections:0=<name> --Collections:1=...   the collections it holds
// POST /oauth/token takes the client credentials as HTTP Basic authentication and answers a
// random bearer token valid for an hour; GET /api/v1/collections?limit=N answers the first N
// collections to a holder of such a token, and 401 to anyone else.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();

const int TokenLifetimeSeconds = 3600;
var clients = app.Configuration.GetSection("Clients").GetChildren().ToDictionary(c => c.Key, c => c.Value);
var collections = app.Configuration.GetSection("Collections").GetChildren()
    .Select(c => new { id = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(c.Value))).ToLowerInvariant()[..24], name = c.Value })
    .ToList();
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

app.MapGet("/api/v1/collections", (HttpRequest request, int? limit) =>
{
    if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var auth) || auth.Scheme != "Bearer"
        || auth.Parameter == null || !issued.TryGetValue(auth.Parameter, out var token) || token.Expires < DateTime.UtcNow)
    {
        return Results.Json(new { errors = new[] { new { title = "Not authorized", code = "401" } } }, statusCode: 401);
    }

    return Results.Json(new { data = collections.Take(limit ?? collections.Count), links = new { } });
});

app.Run();
