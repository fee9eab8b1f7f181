// Stand-in for the catalog (QDC) server that 004_QdcCatalogService proxies to. Not the real
// server: it holds the catalog entries it is started with and answers from them.
//   --urls http://127.0.0.1:8080                 where it listens (paths start with /qdc)
//   --UserName=<name> --Password=<password>      the one account that may sign in
//   --SessionSeconds=1800                         how long a session lasts
//   --Catalog:<data connection guid>=<entry>,... the entries held for a data connection
// POST /qdc/login (form username, password) answers a session cookie; any other GET under /qdc
// with a live session answers the entries of the data connections in its connectionGUIDs query
// parameter, with the path and the other query parameters it was sent; without one it redirects
// (302) to /qdc/login.
using System;
using System.Collections.Concurrent;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

var app = WebApplication.CreateBuilder(args).Build();
var sessionLength = TimeSpan.FromSeconds(double.Parse(app.Configuration["SessionSeconds"] ?? "1800"));
var sessions = new ConcurrentDictionary<string, DateTime>();

app.MapPost("/qdc/login", (HttpContext context) =>
{
    var form = context.Request.Form;
    if (form["username"] != app.Configuration["UserName"] || form["password"] != app.Configuration["Password"])
    {
        return Results.Unauthorized();
    }

    var session = Guid.NewGuid().ToString("N");
    sessions[session] = DateTime.UtcNow + sessionLength;
    context.Response.Cookies.Append("QDCSESSION", session, new CookieOptions { Path = "/qdc", HttpOnly = true });
    return Results.Ok();
});

app.MapGet("/qdc/{**path}", (HttpContext context, string path) =>
{
    var session = context.Request.Cookies["QDCSESSION"];
    if (session == null || !sessions.TryGetValue(session, out var expires) || expires < DateTime.UtcNow)
    {
        return Results.Redirect("/qdc/login");
    }

    var query = context.Request.Query;
    var connections = query["connectionGUIDs"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries);
    return Results.Json(new
    {
        path,
        query = query.Where(p => p.Key != "connectionGUIDs").ToDictionary(p => p.Key, p => p.Value.ToString()),
        entries = connections.SelectMany(id => (app.Configuration[$"Catalog:{id}"] ?? string.Empty)
            .Split(',', StringSplitOptions.RemoveEmptyEntries)
            .Select(name => new { connection = id, name }))
    });
});

app.Run();
