/*
 * Holds the signing algorithm name that the JWT generator gives its signing credentials.
 */
namespace HybridDeploymentService.Token
{
    public class LocalBearerTokenConfiguration : ILocalBearerTokenConfiguration
    {
        public string SigningAlgorithm { get; set; }
    }
}
