/*
 * ASP.NET Core middleware that wraps the rest of the pipeline. An anti-forgery failure becomes a
 * 400 status with no body written here. Any other exception is logged with its message and
 * rethrown.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using Garvovex.ServiceUtils.Security.AntiForgery;

namespace AppDistributionService.Exceptions
{
    public class ExceptionHandlerMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly ILogger _logger;

        public ExceptionHandlerMiddleware(RequestDelegate next)
        {
            _logger = LoggingProvider.CreateLogger<ExceptionHandlerMiddleware>();
            _next = next;
        }

        public async Task InvokeAsync(HttpContext httpContext)
        {
            try
            {
                await _next(httpContext);
            }
            catch (AntiForgeryException)
            {
                _logger.LogError("Anti-forgery validation failed.");
                // The exception is swallowed here, so the request completes with this status. If
                // the response has already started, setting StatusCode throws
                // InvalidOperationException.
                httpContext.Response.StatusCode = StatusCodes.Status400BadRequest;
            }
            catch (Exception ex)
            {
                // The exception is logged and rethrown, so the host answers with a 500
                // or aborts a response that has already started.
                _logger.LogError(ex, "Something went wrong: {Message}", ex.Message);
                throw;
            }
        }
    }
}
