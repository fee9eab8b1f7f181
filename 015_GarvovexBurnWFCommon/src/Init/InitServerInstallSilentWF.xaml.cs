/*
 * Workflow Foundation activity that takes an init configuration and server command-line arguments
 * as input arguments, which the caller binds before running it.
 */
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.Config.Bundle;
using System.Activities;

namespace Garvovex.Burn.WF.Common.Init
{
    public class InitServerInstallSilentWF : Activity
    {
        public InArgument<IInitConfiguration> Configuration { get; set; }
        public InArgument<ServerCommandLineArguments> ServerBundleConfiguration { get; set; }
    }
}
