using System.Security;

namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The repository database page.
    /// </summary>
    public class SharedPersistencePropertiesUIConfiguration : BaseViewConfiguration
    {
        public bool CreateCluster { get; set; }
        public bool InstallLocalDb { get; set; }
        public string DatabaseHostname { get; set; }
        public string DatabasePort { get; set; }
        public string DatabaseUserName { get; set; }
        public SecureString DatabaseUserPassword { get; set; }
    }
}
