using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using QdcCatalogService.DataAccess;

namespace QdcCatalogService.QdcProxy
{
    /// <summary>
    /// Signs in to the catalog server stored in the database and keeps the session cookie.
    /// </summary>
    public class QdcConnectionService : IQdcConnectionService
    {
        private readonly ISessionProvider _sessionProvider;
        private readonly ILogger _logger;
        private QdcConnectionConfiguration _configuration;

        public QdcConnectionService(ISessionProvider sessionProvider, ILoggerFactory loggerFactory)
        {
            _sessionProvider = sessionProvider;
            _logger = loggerFactory.CreateLogger<QdcConnectionService>();
        }

        public async Task<QdcConnectionConfiguration> GetConnectionConfiguration()
        {
            var kept = _configuration;
            if (kept != null)
            {
                return kept;
            }

            Model.QdcServer server;
            using (var unitOfWork = _sessionProvider.CreateUnitOfWork())
            {
                server = (await unitOfWork.QdcServer.GetAll(1)).FirstOrDefault();
            }

            if (server == null)
            {
                _logger.LogError("No QDC server is configured");
                return new QdcConnectionConfiguration();
            }

            var serverUri = new Uri(server.Url);
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false }))
            {
                // A root path ("/") must not give "//login", which would name a host of its own.
                var response = await client.PostAsync(new Uri(serverUri, serverUri.AbsolutePath.TrimEnd('/') + "/login"), new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "username", server.UserName },
                    { "password", server.Password }
                }));
                if (!response.IsSuccessStatusCode || !response.Headers.TryGetValues("Set-Cookie", out var cookies))
                {
                    _logger.LogError("Sign-in to QDC server {0} failed with code {1}", serverUri, response.StatusCode);
                    return new QdcConnectionConfiguration();
                }

                // Only the name=value part of each cookie is sent back.
                _configuration = new QdcConnectionConfiguration
                {
                    Server = serverUri,
                    Cookie = string.Join("; ", cookies.Select(cookie => cookie.Split(';')[0]))
                };
            }

            return _configuration;
        }

        public void ResetConnectionConfiguration()
        {
            _configuration = null;
        }
    }
}
