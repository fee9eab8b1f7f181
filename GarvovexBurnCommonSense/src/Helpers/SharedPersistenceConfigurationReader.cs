using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.Common.Sense.Helpers
{
    /// <summary>
    /// Reads the shared persistence configuration file that a silent install is given.
    /// </summary>
    public class SharedPersistenceConfigurationReader
    {
        private readonly IFileDataAccess _fileDataAccess;

        public SharedPersistenceConfigurationReader(IFileDataAccess fileDataAccess)
        {
            _fileDataAccess = fileDataAccess;
        }

        public SharedPersistenceConfiguration ReadSharedPersistenceConfiguration(string path)
        {
            return _fileDataAccess.LoadEntity<SharedPersistenceConfiguration>(path);
        }
    }
}
