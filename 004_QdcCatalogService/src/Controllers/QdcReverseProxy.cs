/*
 * Relays GET requests under v1.0/qdc to a backend QDC server on behalf of the calling user.
 * Forward takes the user from a request header, loads the QDC server address and session cookie
 * from the connection service, finds the central node and the user's data connections through the
 * QRS client, and adds install id, user name and connection ids to the query string. Optional
 * configured overwrites replace each of these three derived values when they are non-empty. The
 * backend is called once, and called once more with a fresh connection configuration if it answers
 * with a redirect.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Authentication;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Polly;
using QdcCatalogService.QdcProxy;
using Garvovex.ServiceUtils.Configuration;
using QdcCatalogService.Sense;
using QdcCatalogService.Sense.Model;

namespace QdcCatalogService.Controllers
{
	[ApiVersion("1.0")]
	[Route("v{version:apiVersion}/qdc")]
	public class QdcReverseProxy : ControllerBase
	{
		private readonly IQdcConnectionService _connectionService;
		private readonly IQrsRestClient _qrsClient;
		private readonly ILogger _logger;
		/// <summary>
		/// Bound from the QdcReverseProxyOverwrites configuration section and may be null, so every
		/// use reads it with ?.
		/// </summary>
		private readonly QdcReverseProxyOverwrites _overwrites;

		public QdcReverseProxy(IQdcConnectionService connectionService, IQrsRestClient qrsClient, ILoggerFactory loggerFactory, IConfiguration configuration)
		{
			_connectionService = connectionService;
			_qrsClient = qrsClient;
			_logger = loggerFactory.CreateLogger<IQdcConnectionService>();

			_overwrites = configuration.CreateOrDefault<QdcReverseProxyOverwrites>("QdcReverseProxyOverwrites");
		}

		[HttpGet("{*path}")]
		public async Task<ActionResult> Forward(string path)
		{
			if (!HttpContext.Request.Headers.TryGetValue("x-garvovex-user", out var users))
			{
				_logger.LogError("Failed to extract user from x-garvovex-user header");
				return Forbid();
			}

			var config = await _connectionService.GetConnectionConfiguration();

			if (config.Server == null)
			{
				_logger.LogError("Failed to retrieve QDC server configuration");
				return StatusCode(500);
			}

			DataConnectionsResponse dataConnections = null;

			// A configured user name takes precedence over the header; otherwise the first header
			// value is used.
			var userName = (string.IsNullOrEmpty(_overwrites?.UserName) ? users[0] : _overwrites.UserName);
			ServiceNodeResponse centralNode;

			try
			{
				var nodeConfig = await _qrsClient.GetServiceNodeConfiguration();

				// SingleOrDefault throws when more than one node is central, and the catch below
				// turns that into a 500.
				centralNode = nodeConfig.SingleOrDefault(node => node.IsCentral);

				if (centralNode == null)
				{
					_logger.LogError("Failed to identify QSE central node");
					return NotFound();
				}

				dataConnections = await _qrsClient.GetDataConnections(userName);

				if (dataConnections == null || dataConnections.Count == 0)
				{
					_logger.LogError("Failed to retrieve data connections for user");
					return Forbid();
				}
			}
			catch (Exception ex)
			{
				_logger.LogError("Failed to communicate with QRS", ex);
				return StatusCode(500);
			}

			// Forward Http Request from user to backend qdc service
			NameValueCollection queryString = HttpUtility.ParseQueryString(HttpContext.Request.QueryString.ToUriComponent());

			// Set replaces any values the client sent for these keys. With connections a and b,
			// connectionGUIDs becomes "a,b".
			queryString.Set("qsInstallId", (string.IsNullOrEmpty(_overwrites?.InstallId) ? centralNode.ServiceCluster.Id.ToString() : _overwrites.InstallId));
			queryString.Set("qsUserName", userName);
			queryString.Set("connectionGUIDs", (string.IsNullOrEmpty(_overwrites?.DataConnections) ? string.Join(",", dataConnections.Select(dc => dc.Id).ToArray()) : _overwrites.DataConnections));

			// Slashes are trimmed so that exactly one separates the server's base path from the
			// requested path: base /qdc/ and path /api/x give /qdc/api/x.
			var qdcServerTarget = new Uri(config.Server, config.Server.AbsolutePath.TrimEnd('/') + "/" + (path ?? string.Empty).TrimStart('/', '\\') + "?" + queryString);

			Func<Uri, string, Task<HttpResponseMessage>> qdcCall = async (qdcUri, authCookie) =>
			{
				_logger.LogInformation("Executing QDC call: {0}", qdcUri.ToString());
				// Redirects are not followed, so a 302 reaches the loop below, which treats it as
				// an expired session.
				var handler = new HttpClientHandler()
				{
					ClientCertificateOptions = ClientCertificateOption.Manual,
					SslProtocols = SslProtocols.Tls12,
					AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
					AllowAutoRedirect = false
				};
				using (var client = new HttpClient(handler))
				{
					client.DefaultRequestHeaders.Add("Cookie", authCookie);
					return await client.GetAsync(qdcUri);
				}
			};

			// At most two calls are made: the first 302 resets the configuration and retries, and
			// a second 302 drops retryCount to -1, ends the loop and yields a 500.
			var retryCount = 1;
			while (retryCount >= 0)
			{
				var response = qdcCall(qdcServerTarget, config.Cookie);
				using (response.Result)
				switch (response.Result.StatusCode)
				{
					case HttpStatusCode.OK:
						var content = await response.Result.Content.ReadAsStringAsync();
						var contentType = response.Result.Content.Headers.ContentType.ToString();
						// The body is passed back as a string with the backend's content type.
						return Content(content, contentType);
					case HttpStatusCode.Found:
						if (--retryCount >= 0)
						{
							_logger.LogWarning("Call to QDC server was re-directed,  assuming session has expired and trying again...");
							_connectionService.ResetConnectionConfiguration();
							config = await _connectionService.GetConnectionConfiguration();
						}
						break;
					default:
						_logger.LogError("Call to QDC server failed with code: {0}", response.Result.StatusCode);
						// Any other status is passed through to the caller unchanged.
						return StatusCode((int)response.Result.StatusCode);
				}
			}

			_logger.LogError("Call to QDC server failed");
			return StatusCode(500);
		}

		#region Helper classes
		private class QdcReverseProxyOverwrites
		{
			public string InstallId { get; set; }
			public string DataConnections { get; set; }
			public string UserName { get; set; }
		}
		#endregion Helper classes
	}
}
