/*
 * Configuration contract holding an enable flag plus certificate and key strings.
 */
namespace HybridDeploymentService.Crypto
{
    public interface IEncryptionConfiguration
    {
        bool Enable { get; set; }
        string Certificate { get; set; }
        string Key { get; set; }
    }
}
