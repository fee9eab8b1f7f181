using System.Security;
namespace Garvovex.Burn.Common.Config
{
    public class ExistingDatabaseUIConfiguration : BaseViewConfiguration
    {
        public SecureString DatabasePassword { get; set; }
        public string ValidationMessage { get; set; }
    }
}
