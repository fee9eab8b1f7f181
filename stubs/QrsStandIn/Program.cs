// Stand-in for the analytics server's repository service (QRS), which the web services call over
// HTTP. Not the real server: it keeps what it is started with and answers from that.
//   --urls http://127.0.0.1:4242                 where it listens (paths start with /qrs)
//   --Privileges:<user id>=Create,Read,...       security actions a user holds on every resource
//   --ServiceClusterId=<guid>                    the cluster id (generated when not given)
// Every call must carry the same xrfkey in the "xrfkey" query parameter and the
// X-Garvovex-XrfKey header, else it is refused with 403. The user is the UserId part of the
// x-garvovex-user header ("UserDirectory=D; UserId=alice"), or the whole header.
using System;
using System.Collections.Generic;
using System.Linq;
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

app.Run();
