/*
 * Declares the arguments of a Windows Workflow activity: configuration objects it takes as
 * read-only inputs, and two boolean flags that it receives from the caller and hands back.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using System.Activities;

namespace Garvovex.Burn.WF.Common.Common
{
    public partial class FinalizeInstallUIWF : Activity
    {
        #region Properties and Fields

        public InArgument<InstallUIConfiguration> Configuration { get; set; }
        public InArgument<RunSetupConfiguration> SetupConfiguration { get; set; }

        /// <summary>
        /// As an InOutArgument, the caller's value flows in, and the value held when the activity
        /// completes flows back out.
        /// </summary>
        public InOutArgument<bool> StartServicesWhenInstallationHasCompleted { get; set; } 

        /// <summary>
        /// Also in-out, so the caller sees whatever value the activity leaves here.
        /// </summary>
        public InOutArgument<bool> RepositoryIsCentral { get; set; } 

        public InArgument<SharedPersistenceConfiguration> SharedPersistenceConfig { get; set; }
        public InArgument<bool> IsSharedPersisteceUpgrade { get; set; }

        #endregion
    }
}
