/*
 * Holds the bearer token signing algorithm name as a plain string.
 */
namespace HybridDeploymentService.Token
{
    public interface ILocalBearerTokenConfiguration
    {
        string SigningAlgorithm { get; set; }
    }
}
