using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Reads the installed repository service's configuration.
    /// </summary>
    public interface IRepositoryAppConfigHelper
    {
        ConnectionStringEntity GetConnectionString();
        PersistenceModeEnum GetPersistenceMode(string installedVersion);
    }
}
