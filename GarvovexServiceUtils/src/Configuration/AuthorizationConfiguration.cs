namespace Garvovex.ServiceUtils.Configuration
{
    using System.Collections.Generic;

    /// <summary>
    /// Settings of section "Authorization": named policies and the roles each requires.
    /// </summary>
    public class AuthorizationConfiguration
    {
        public Dictionary<string, string[]> Policies { get; set; } = new Dictionary<string, string[]>();

        /// <summary>
        /// Creates the service that adds these policies to the authorization options.
        /// </summary>
        public AuthorizationPolicyService CreateService()
        {
            return new AuthorizationPolicyService(this);
        }
    }
}
