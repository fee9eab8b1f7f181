namespace Garvovex.ServiceUtils.Configuration
{
    using Microsoft.AspNetCore.Authorization;

    /// <summary>
    /// Adds the configured authorization policies to <see cref="AuthorizationOptions"/>.
    /// </summary>
    public class AuthorizationPolicyService
    {
        private readonly AuthorizationConfiguration _configuration;

        public AuthorizationPolicyService(AuthorizationConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Adds one policy per configured name, requiring any of its roles.
        /// </summary>
        public void Apply(AuthorizationOptions options)
        {
            foreach (var policy in _configuration.Policies)
            {
                options.AddPolicy(policy.Key, builder => builder.RequireRole(policy.Value));
            }
        }
    }
}
