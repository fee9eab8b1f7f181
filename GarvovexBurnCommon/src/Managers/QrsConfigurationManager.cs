using System;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Managers
{
    /// <summary>
    /// Keeps the id of this machine's installations in the product's configuration folder, so
    /// that every installer run on the machine reports the same id.
    /// </summary>
    public class QrsConfigurationManager : IQrsConfigurationManager
    {
        private readonly IFileSystemManager _fileSystemManager;
        private readonly ILogger _logger;

        public QrsConfigurationManager(IFileSystemManager fileSystemManager, ILogger logger)
        {
            _fileSystemManager = fileSystemManager;
            _logger = logger;
        }

        /// <summary>
        /// The stored id; when there is none, a new one is stored and returned if create is true,
        /// else the result is empty. Errors are logged and give an empty result.
        /// </summary>
        public string ReadOrCreateInstallerId(bool create)
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR;
            var path = folder + FileConstants.INSTALLER_ID_FILE_NAME;
            try
            {
                if (_fileSystemManager.FileExists(path))
                {
                    var installerId = _fileSystemManager.ReadTextFromFile(path).Trim();
                    if (installerId.Length > 0)
                    {
                        return installerId;
                    }
                }
                if (!create)
                {
                    return string.Empty;
                }
                var newInstallerId = Guid.NewGuid().ToString();
                _fileSystemManager.CreateDirectory(folder);
                _fileSystemManager.SaveTextInFile(path, newInstallerId);
                return newInstallerId;
            }
            catch (Exception e)
            {
                _logger.AppendToLog("Could not read or create the installer id in {0}: {1}", path, e.Message);
                return string.Empty;
            }
        }
    }
}
