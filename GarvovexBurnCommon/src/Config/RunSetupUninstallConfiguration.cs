using Garvovex.Burn.Common.Entities;
using System.Security;
namespace Garvovex.Burn.Common.Config
{
    public class RunSetupUninstallConfiguration
    {
        public ProductConfiguration ProductConfiguration { get; set; }
        public bool UninstallEverything { get; set; }
        public bool CollectData { get; set; }
        public string ServiceUserWithDomain { get; set; }
        public SecureString ServiceUserPassword { get; set; }
    }
}
