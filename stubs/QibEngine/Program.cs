// Stand-in for the QIB (Insight Bot) engine server that 012_QibWebchatService forwards to.
// It answers the three routes 012 calls from what they are sent, over HTTPS on 127.0.0.1, and
// requires the client certificate 012 presents. On start it writes the QIB configuration that
// 012 reads: <Qib>/Configuration/System.xml (the engine URL), <Qib>/Certificate/client.pfx
// (the client certificate) and <Qib>/Certificate/server.pem (its own certificate, for 012 to trust).
// Start: dotnet QibEngine.dll --Qib=<folder> --Port=<port>
namespace QibEngine
{
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text.Json.Nodes;
    using System.Xml.Linq;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Server.Kestrel.Https;
    using Microsoft.Extensions.Configuration;

    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var qib = Path.GetFullPath(builder.Configuration["Qib"] ?? "QIB");
            var port = int.Parse(builder.Configuration["Port"] ?? "5443");

            var server = CreateCertificate("CN=127.0.0.1", "1.3.6.1.5.5.7.3.1");
            var client = CreateCertificate("CN=QibWebchatService", "1.3.6.1.5.5.7.3.2");
            Directory.CreateDirectory(Path.Combine(qib, "Certificate"));
            Directory.CreateDirectory(Path.Combine(qib, "Configuration"));
            File.WriteAllText(Path.Combine(qib, "Certificate", "server.pem"), server.ExportCertificatePem());
            File.WriteAllBytes(Path.Combine(qib, "Certificate", "client.pfx"), client.Export(X509ContentType.Pfx));
            new XElement("System",
                new XElement("WebChatConfiguration", new XElement("URL", $"https://127.0.0.1:{port}")))
                .Save(Path.Combine(qib, "Configuration", "System.xml"));

            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, port, listen => listen.UseHttps(https =>
            {
                https.ServerCertificate = server;
                https.ClientCertificateMode = ClientCertificateMode.RequireCertificate;
                https.ClientCertificateValidation = (certificate, chain, errors) => certificate.Thumbprint == client.Thumbprint;
            })));

            var app = builder.Build();

            // A chat message gets an answer naming the user and repeating the question.
            app.MapPost("/api/webchat/webchatrequest", (JsonObject body) =>
            {
                var message = Text(body, "message");
                if (string.IsNullOrEmpty(message))
                {
                    return Results.BadRequest();
                }

                var answer = new JsonObject
                {
                    ["a"] = new JsonObject { ["text"] = $"{Text(body, "userDirectory")}\\{Text(body, "userID")} on {Text(body, "channel")}" },
                    ["d"] = new JsonObject { ["text"] = message }
                };
                return Results.Text(answer.ToJsonString(), "application/json");
            });

            // A chart request gets the address of the chart on the host the user came through.
            app.MapPost("/api/chart/create", (JsonObject body) =>
            {
                var requestId = Text(body, "requestID");
                if (string.IsNullOrEmpty(requestId))
                {
                    return Results.NotFound();
                }

                var proxy = string.IsNullOrEmpty(Text(body, "proxy")) ? string.Empty : "/" + Text(body, "proxy");
                return Results.Text($"https://{Text(body, "host")}{proxy}/chart/{Uri.EscapeDataString(requestId)}", "text/plain");
            });

            // A user with both a directory and an id has access.
            app.MapPost("/api/webchat/checkstatus", (JsonObject body) =>
                string.IsNullOrEmpty(Text(body, "userDirectory")) || string.IsNullOrEmpty(Text(body, "userID"))
                    ? Results.StatusCode(StatusCodes.Status403Forbidden)
                    : Results.Ok());

            app.Run();
        }

        private static string Text(JsonObject body, string name)
        {
            return body[name]?.GetValue<string>();
        }

        private static X509Certificate2 CreateCertificate(string subject, string usage)
        {
            using (var key = RSA.Create(2048))
            {
                var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid(usage) }, false));
                var names = new SubjectAlternativeNameBuilder();
                names.AddIpAddress(IPAddress.Loopback);
                names.AddDnsName("localhost");
                request.CertificateExtensions.Add(names.Build());
                using (var certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1)))
                {
                    // Reloaded from PFX so the private key is usable by TLS on every platform.
                    return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
                }
            }
        }
    }
}
