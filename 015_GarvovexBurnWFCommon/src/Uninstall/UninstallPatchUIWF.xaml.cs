using System.Activities;
using System.Runtime.InteropServices;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;

namespace Garvovex.Burn.WF.Common.Uninstall
{
    /// <summary>
    /// Uninstall Patch UI workflow
    /// </summary>
    [ComVisible(false)]
    public partial class UninstallPatchUIWF : Activity
    {
        /// <summary>
        /// Builds up the Uninstall Patch Ui Workflow
        /// </summary>
        public UninstallPatchUIWF()
        {
            // InitializeComponent loads the XAML-defined workflow body, which is what uses these
            // arguments; without it the activity has no steps to run. The surrounding workflow
            // must bind Configuration before execution, and ProgressConfig is in-out so title and
            // action text changes made here reach the caller.
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the configuration for the Uninstall Patch Ui.
        /// </summary>
        /// <value>
        /// The configuration.
        /// </value>
        public InArgument<UninstallPatchUiConfiguration> Configuration { get; set; }

        /// <summary>
        /// Returns the message that was received from the user interface.
        /// </summary>
        public OutArgument<InputMessage> InputMessageOut { get; set; }

        /// <summary>
        /// Gets or sets the setup with configuration to run when done uninstalling the patch
        /// </summary>
        /// <value>
        /// The setup configuration out.
        /// </value>
        public OutArgument<RunSetupConfiguration> SetupConfigurationOut { get; set; }

        /// <summary>
        /// Gets or sets the progress configuration.
        /// </summary>
        public InOutArgument<Garvovex.Burn.Common.Sense.ConfigDepricated.ProgressUIConfiguration> ProgressConfig { get; set; }
    }
}
