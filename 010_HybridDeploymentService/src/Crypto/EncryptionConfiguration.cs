/*
 * Holds encryption settings: an on/off flag plus two string values, all settable.
 */
namespace HybridDeploymentService.Crypto
{
    public class EncryptionConfiguration : IEncryptionConfiguration
    {
        public bool Enable { get; set; }

        public string Certificate { get; set; }

        public string Key { get; set; }
    }
}
