using Garvovex.Burn.Common.Config.Bundle;

namespace Garvovex.Burn.Common.Sense.Config.Bundle
{
    /// <summary>
    /// The command line arguments of the server bundle.
    /// </summary>
    public class ServerCommandLineArguments : BaseCommandLineArguments
    {
        public string BundleInstall { get; set; }
    }
}
