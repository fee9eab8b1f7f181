using System.Linq;
using System.Xml.Linq;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Reads the bootstrapper application data file that WiX writes beside the application
    /// (BootstrapperApplicationData.xml: one WixPackageProperties element per package).
    /// </summary>
    public class BootstrapperAppDataHelper
    {
        private readonly string _path;

        public BootstrapperAppDataHelper(string path)
        {
            _path = path;
        }

        /// <summary>
        /// The installed size of all packages, in bytes.
        /// </summary>
        public long GetPayloadSize()
        {
            return XDocument.Load(_path).Descendants().Where(x => x.Name.LocalName == "WixPackageProperties")
                .Sum(x => (long?)x.Attribute("InstalledSize") ?? 0L);
        }
    }
}
