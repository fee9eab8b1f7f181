using Garvovex.Burn.Common.Config.Bundle;

namespace Garvovex.Burn.Common.Sense.Config.Bundle
{
    /// <summary>
    /// The command line arguments of the server bundle.
    /// </summary>
    public class ServerCommandLineArguments : BaseCommandLineArguments
    {
        public string BundleInstall { get; set; }
        public bool SkipValidation { get; set; }
        public string UserWithDomain { get; set; }
        public bool DepricatedDesktopShortcuts { get; set; }
        public string HostNameCommand { get; set; }
        public string SharedPersistenceConfigPath { get; set; }
        public bool SharedPersistenceLocalSystemServiceUser { get; set; }
        public bool SyncNodeRepository { get; set; }
        public bool CollectData { get; set; }
        public string Password { get; set; }
        public string DatabaseDumpFilePath { get; set; }
    }
}
