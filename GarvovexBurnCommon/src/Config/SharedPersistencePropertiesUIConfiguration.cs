using Garvovex.Burn.Common.Enums;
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
        public bool DatabaseExists { get; set; }
        public bool QsMQDbMissing { get; set; }
        public bool LicensesDbMissing { get; set; }
        public bool HybridDbMissing { get; set; }
        public ConnectionTestResultEnum ConnectionTestResult { get; set; }
        public string ConnectionValidationMessage { get; set; }
        public bool InstallDbCheckboxIsChecked { get; set; }
    }
}
