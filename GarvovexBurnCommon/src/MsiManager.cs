using System.Linq;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Deployment.WindowsInstaller;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Asks Windows Installer about installed products (through WiX's DTF library).
    /// </summary>
    public class MsiManager : IMsiManager
    {
        private readonly IBurnLogger _logger;

        public MsiManager(IBurnLogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// The install location of the installed product of this upgrade code, or null.
        /// </summary>
        public string GetInstalldir(string productCode)
        {
            var location = ProductInstallation.GetRelatedProducts(productCode).Select(x => x.InstallLocation).FirstOrDefault(x => !string.IsNullOrEmpty(x));
            _logger?.AppendToLog("Install location of " + productCode + ": " + location);
            return location;
        }
    }
}
