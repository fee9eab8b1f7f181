namespace Garvovex.ServiceUtils.Swagger
{
    using System.Linq;
    using Microsoft.OpenApi;
    using Swashbuckle.AspNetCore.SwaggerGen;

    /// <summary>
    /// Gives every operation an id, made of its method and path, e.g. getV1DeploymentsIdToken.
    /// </summary>
    public class ApiGovernanceFilter : IOperationFilter
    {
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            if (!string.IsNullOrEmpty(operation.OperationId))
            {
                return;
            }

            var segments = (context.ApiDescription.RelativePath ?? string.Empty)
                .Split('/', '{', '}', '?', ':')
                .Where(s => s.Length > 0)
                .Select(s => char.ToUpperInvariant(s[0]) + s.Substring(1));
            operation.OperationId = (context.ApiDescription.HttpMethod ?? "any").ToLowerInvariant() + string.Concat(segments);
        }
    }
}
