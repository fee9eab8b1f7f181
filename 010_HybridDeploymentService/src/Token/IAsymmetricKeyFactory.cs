/*
 * Supplies an asymmetric key as a library ICryptoKey, on request.
 */
namespace HybridDeploymentService.Token
{
    using Garvovex.ServiceUtils.Security.Cryptography;

    public interface IAsymmetricKeyFactory
    {
        ICryptoKey GetAsymmetricKey();
    }
}
