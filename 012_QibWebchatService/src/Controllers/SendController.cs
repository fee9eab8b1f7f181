/*
 * Passes web chat requests on to a separate engine service using a client certificate, and serves
 * HTML pages from a Content/Setup folder beside the assembly. The constructor fills the static
 * engine URL and certificate path once, from System.xml and client.pfx under the configured base
 * folder, and later instances reuse them. Each forwarding action reads the x-garvovex-user header
 * and splits it with FQUserName. It answers 403 when there is no non-empty second part. Otherwise
 * it builds a JSON body and posts it to that action's engine path, through a handler from
 * getHttpRequestHandler.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QibWebchatService.Extensions;
using QibWebchatService.Model;
using QibWebchatService.Services;

namespace QibWebchatService.Controllers
{
    [ApiVersion("1.0")]
    [Route("v{version:apiVersion}/[controller]")]
    public class SendController : Controller
    {
        private readonly ILogger _logger;
        /// <summary>
        /// Full paths of the files in Content/Setup, read once in the constructor; GetPage matches
        /// the requested page against their file names.
        /// </summary>
        private readonly string[] _contentFiles;
        private readonly IConfiguration configuration;
        private readonly string systemConfigPath;

        /// <summary>
        /// These paths are appended directly to EngineURL, so an EngineURL ending in a slash gives
        /// a double slash in the joined URI.
        /// </summary>
        private readonly string checkStatusAPI = "/api/webchat/checkstatus";
        private readonly string createChartAPI = "/api/chart/create";
        private readonly string forwardMessageAPI = "/api/webchat/webchatrequest";

        private ConfigurationService configurationService;

        /// <summary>
        /// Static, so the values read in the first constructor call are shared by every later
        /// request; if the configured URL comes back empty, the next construction reads the
        /// configuration again.
        /// </summary>
        public static string EngineURL;
        public static string QibCertificatePath;

        /// <summary>
        /// Initializes a new instance of the SendController
        /// </summary>
        /// <param name="loggerFactory"></param>
        /// <param name="configuration"></param>
        public SendController(ILoggerFactory loggerFactory, IConfiguration configuration)
        {
            configurationService = new ConfigurationService(loggerFactory);
            this.configuration = configuration;

            // If EngineURL is not set yet - init all parameters :
            if (string.IsNullOrEmpty(EngineURL))
            {
                // Both paths hang off the configured base folder; a base of D:\Qib gives
                // D:\Qib\Configuration\System.xml and D:\Qib\Certificate\client.pfx.
                systemConfigPath = Path.Combine(this.configuration[ConfigurationService.qibPath], "Configuration", "System.xml");
                QibCertificatePath = Path.Combine(this.configuration[ConfigurationService.qibPath], "Certificate", "client.pfx");
                // The engine base URL is the URL field of the WebChatConfiguration section in
                // System.xml.
                EngineURL = configurationService.GetConfigParameter(systemConfigPath, ConfigurationService.Section.WebChatConfiguration.ToString(), ConfigurationService.ConfigField.URL.ToString());
            }

            _logger = loggerFactory.CreateLogger<SendController>();
            // Content/Setup is resolved next to the executing assembly, not the working directory,
            // so it follows wherever the binaries are deployed.
            var contentPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Content", "Setup");
            if (Directory.Exists(contentPath))
            {
                _contentFiles = Directory.GetFiles(contentPath);
            }
        }

        /// <summary>
        /// Serves a page only when the x-garvovex-user header is present and the page exactly
        /// matches the name of an .html file in Content/Setup. For example, ui/index.html returns
        /// that file as text/html, while ui/logo.png gets 404 even if that file exists.
        /// </summary>
        [HttpGet("ui/{page}")]
        [ProducesResponseType(200)]
        public async Task<ActionResult> GetPage(string page)
        {
            if (string.IsNullOrEmpty(page))
            {
                return NotFound();
            }

            // x-garvovex-user must exist in request
            var header = await GetValueFromRequest("x-garvovex-user", true);
            // Only the header's presence is checked here; unlike the forwarding actions, the value
            // is not split into user parts.
            if (string.IsNullOrEmpty(header))
            {
                return StatusCode((int)HttpStatusCode.Forbidden);
            }

            foreach (var f in _contentFiles)
            {
                // String == is ordinal and case-sensitive, so a request for Index.html does not
                // match index.html.
                if (Path.GetFileName(f) == page)
                {
                    var extension = Path.GetExtension(f);
                    // The extension test is also case-sensitive, so a file named page.HTML is
                    // never served.
                    if (extension != null && extension == ".html")
                    {
                        return PhysicalFile(f, "text/html");
                    }
                    // The first file whose name matches decides the result, so the search stops
                    // there.
                    return NotFound();
                }
            }
            return NotFound();
        }


        /// <summary>
        /// Get value from Http Request
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task<string> GetValueFromRequest(string parameter, bool isHeader = false)
        {
            // The StringValues result is returned as a string: several values for one key are
            // joined with commas, and an absent key gives null.
            var requestValue = default(Microsoft.Extensions.Primitives.StringValues);

            // For non-header lookups the name host is a special case that reads the request Host;
            // any other name is read from the query string.
            if (!isHeader)
            {
                if (parameter.ToLower().Equals("host"))
                {
                    _logger.LogDebug("Host: {0} ", JsonConvert.SerializeObject(HttpContext.Request.Host));
                    // Host.Host drops the port, so a request to myhost:8080 yields myhost.
                    if (HttpContext.Request.Host.HasValue)
                        requestValue = HttpContext.Request.Host.Host;
                }
                else
                    if (HttpContext.Request.Query.TryGetValue(parameter, out requestValue))
                {
                    _logger.LogDebug("Request.Query: {0} ", JsonConvert.SerializeObject(HttpContext.Request.Query));
                    return requestValue;
                }
            }
            else
            {
                _logger.LogDebug("Request.Headers: {0} ", JsonConvert.SerializeObject(HttpContext.Request.Headers.Keys));
                // ASP.NET Core header lookup ignores case, so X-Garvovex-User also matches.
                this.HttpContext.Request.Headers.TryGetValue(parameter, out requestValue);
                return requestValue;
            }

            return requestValue;
        }

        /// <summary>
        /// Get the user from request header info (x-garvovex-user)
        /// </summary>
        /// <returns></returns>
        [NonAction]
        public async Task<string> GetUser()
        {
            // [NonAction] keeps this public helper from being routed as an endpoint.
            StringValues userValue = default(StringValues);
            var user = string.Empty;
            try
            {
                var found = this.HttpContext.Request.Headers.TryGetValue("x-garvovex-user", out userValue);
                // When there is no header at all, an empty string is returned.
                if (!found)
                {
                    return user;
                }

                if (userValue.Count > 0)
                {
                    // Takes the second element of FQUserName for the header text, which the
                    // forwarding actions send as userID. Any exception, including one from too few
                    // elements, is logged and leaves the empty string.
                    user = userValue.ToString().FQUserName()[1];
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unexpected exception while determining user authorization using x-garvovex-user({0})", (string[])userValue);
            }
            return user;
        }

        /// <summary>
        /// Posts the caller's message to the engine's webchatrequest path. On 200 it passes the
        /// engine's body and content type back unchanged; otherwise it returns the engine's status
        /// code.
        /// </summary>
        [HttpPost("message")]
        [ProducesResponseType(200)]
        public async Task<ActionResult> Forward([FromBody] RequestModel requestModel)
        {
            var userHeader = await GetValueFromRequest("x-garvovex-user", true);
            var userDetails = userHeader?.FQUserName();

            // userDetails[0] is sent as userDirectory and userDetails[1] as userID, so at least
            // two parts with a non-empty second part are required; otherwise the caller gets 403.
            if (userDetails == null || userDetails.Length < 2 || (string.IsNullOrEmpty(userDetails[1])))
            {
                return StatusCode((int)HttpStatusCode.Forbidden);
            }

            if (string.IsNullOrEmpty(EngineURL) || requestModel == null)
            {
                // 501 covers both a missing engine URL and a request body that could not be bound
                // to RequestModel.
                return StatusCode(501);
            }

            try
            {
                // The request is built inside a delegate so the handler and client live for a
                // single call; disposing this HttpClient also disposes the handler passed to it.
                Func<Uri, Task<HttpResponseMessage>> httpRequest = async (webchaturi) =>
                {
                    _logger.LogInformation("Forwarding call to Engine Service: {0} ", webchaturi.ToString());

                    var requestHandler = getHttpRequestHandler();
                    if (requestHandler == null)
                    {
                        return null;
                    }

                    using (HttpClient client = new HttpClient(requestHandler))
                    {
                        // The proxy field carries the x-garvovex-proxyid header, or null when it
                        // is absent, and channel is always WEBCHAT.
                        JObject body = new JObject()
                        {
                            { "message", requestModel.message},
                            { "userDirectory", userDetails[0] },
                            { "userID", userDetails[1] },
                            { "channel", "WEBCHAT"},
                            { "proxy", await GetValueFromRequest("x-garvovex-proxyid", true) }
                        };
                        var data = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        return await client.PostAsync(webchaturi, data);
                    }
                };

                var uri = new Uri(EngineURL + forwardMessageAPI);
                var response = httpRequest(uri).Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var responseString = await response.Content.ReadAsStringAsync();
                    var contentType = response.Content.Headers.ContentType.ToString();
                    var webChatResponse = JsonConvert.DeserializeObject<WebChatResponse>(responseString);
                    return Content(responseString, contentType);
                }
                _logger.LogError("Call to Webchat service failed with code: {0}", response.StatusCode);

                // Any status other than 200, including 3xx since the handler does not follow
                // redirects, is passed back as a bare status code without the engine's body.
                return new StatusCodeResult((int)response.StatusCode);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unexpected exception while forwarding request to Engine Service");
            }
            return null;
        }

        /// <summary>
        /// Build HttpClientHandler for QIB Engine Service request :
        /// - Add certificate file for QIB client
        /// </summary>
        /// <returns></returns>
        [NonAction]
        public HttpClientHandler getHttpRequestHandler()
        {
            try
            {
                HttpClientHandler httpClientHandler = new HttpClientHandler();
                // Redirects are not followed, so a 3xx from the engine reaches the actions as its
                // own status code.
                httpClientHandler.AllowAutoRedirect = false;

                // When the certificate file is missing, the handler is still returned after a
                // warning, and the request goes out without a client certificate.
                if (System.IO.File.Exists(QibCertificatePath))
                {
                    // The certificate is loaded without a password; any load failure is logged and
                    // makes the method return null.
                    httpClientHandler.ClientCertificates.Add(new X509Certificate2(QibCertificatePath));
                }
                else
                {
                    _logger.LogWarning("Garvovex Insight Bot Client Certificate file not found: {0} ", QibCertificatePath);
                }

                return httpClientHandler;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unexpected exception while adding client certificate for QIB Engine Service request");
            }

            return null;
        }

        /// <summary>
        /// Asks the engine to create a chart for the user, then redirects the caller to the URL the
        /// engine returns as its response body.
        /// </summary>
        [HttpGet("chart/create")]
        [ProducesResponseType(200)]
        public async Task<ActionResult> ChartCreate()
        {
            var userHeader = await GetValueFromRequest("x-garvovex-user", true);
            var userDetails = userHeader?.FQUserName();

            if (userDetails == null || userDetails.Length < 2 || (string.IsNullOrEmpty(userDetails[1])))
            {
                return StatusCode((int)HttpStatusCode.Forbidden);
            }

            if (string.IsNullOrEmpty(EngineURL))
            {
                return new StatusCodeResult(501);
            }

            try
            {
                Func<Uri, Task<HttpResponseMessage>> httpRequest = async (webchaturi) =>
                {
                    _logger.LogInformation("Forwarding call to Engine Service: {0} ", webchaturi.ToString());

                    var requestHandler = getHttpRequestHandler();
                    if (requestHandler == null)
                    {
                        return null;
                    }

                    using (HttpClient client = new HttpClient(requestHandler))
                    {
                        // requestID comes from the query string and host from the request Host
                        // without its port. The engine is therefore sent the name the caller used
                        // to reach this service.
                        JObject body = new JObject()
                        {
                            { "userDirectory", userDetails[0] },
                            { "userID", userDetails[1] },
                            { "requestID", await GetValueFromRequest("requestID", false) },
                            { "host", await GetValueFromRequest("host", false) },
                            { "proxy", await GetValueFromRequest("x-garvovex-proxyid", true) }
                        };
                        var data = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        return await client.PostAsync(webchaturi, data);
                    }
                };

                var uri = new Uri(EngineURL + createChartAPI);
                var response = httpRequest(uri).Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var responseString = await response.Content.ReadAsStringAsync();
                    var contentType = response.Content.Headers.ContentType.ToString();
                    // The whole response body becomes the redirect target, so the engine's answer
                    // has to be a bare URL, not JSON.
                    return Redirect(responseString);
                }
                _logger.LogError("Call to Webchat service failed with code: {0}", response.StatusCode);

                return new StatusCodeResult((int)response.StatusCode);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unexpected exception while forwarding request to Engine Service");
                // Any exception yields 204 No Content rather than an error status.
                return new StatusCodeResult(204);
            }
        }

        /// <summary>
        /// Reports whether the engine accepts the user: 200 with no body when the engine answers
        /// OK, the engine's status code otherwise, and 404 on any exception.
        /// </summary>
        [HttpGet("CheckStatus")]
        [ProducesResponseType(200)]
        public async Task<IActionResult> CheckStatus()
        {
            var userHeader = await GetValueFromRequest("x-garvovex-user", true);
            var userDetails = userHeader?.FQUserName();

            if (userDetails == null || userDetails.Length < 2 || (string.IsNullOrEmpty(userDetails[1])))
            {
                return StatusCode((int)HttpStatusCode.Forbidden);
            }

            if (string.IsNullOrEmpty(EngineURL))
            {
                return new StatusCodeResult(501);
            }

            try
            {
                Func<Uri, Task<HttpResponseMessage>> httpRequest = async (webchaturi) =>
                 {
                     _logger.LogInformation("Forwarding call to Engine Service: {0} ", webchaturi.ToString());

                     var requestHandler = getHttpRequestHandler();
                     if (requestHandler == null)
                     {
                         return null;
                     }

                     using (HttpClient client = new HttpClient(requestHandler))
                     {
                         // Only the two user parts are sent, with no proxy, host or request
                         // values.
                         JObject body = new JObject()
                         {
                            { "userDirectory", userDetails[0] },
                            { "userID", userDetails[1] }
                         };
                         var data = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                         return await client.PostAsync(webchaturi, data);
                     }
                 };

                var uri = new Uri(EngineURL + checkStatusAPI);
                var response = httpRequest(uri).Result;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return Ok();
                }
                else
                {
                    // Every engine answer other than 200 is logged as an access denial, whatever
                    // its code.
                    _logger.LogWarning("User does not have access to QIB. User {0}", userDetails[1]);
                    return new StatusCodeResult((int)response.StatusCode);
                }
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, "Unexpected exception while getting response from Engine Service");
                return NotFound();
            }
        }
    }
}
