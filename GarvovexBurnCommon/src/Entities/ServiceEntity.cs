using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// A service the installer starts, its log folder and the error its startup gave.
    /// </summary>
    public class ServiceEntity
    {
        public MsiServiceStartupEnum Service { get; set; }
        public string LogFolder { get; set; }
        public string MsiError { get; set; }
    }
}
