using Newtonsoft.Json;

namespace HybridDeploymentService.Model
{
    /// <summary>
    /// Represents a strongly typed oath object built to conform to the OAuth 2.0 IETF spec.
    /// https://tools.ietf.org/html/rfc6749#section-5.1.
    /// </summary>
    public class OauthToken
    {
        /// <summary>
        /// Gets or sets the value of the access token.
        /// </summary>
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// Gets or sets the value that represents the token type.
        /// </summary>
        [JsonProperty(PropertyName = "token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// Gets or sets the value that represents the token expiration in seconds.
        /// </summary>
        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }
    }
}
