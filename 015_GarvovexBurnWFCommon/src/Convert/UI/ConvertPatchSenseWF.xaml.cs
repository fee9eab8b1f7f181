namespace Garvovex.Burn.WF.Common.Convert.UI
{
    ///<summary>
    ///Interaction logic for ConvertPatchSenseWF.xaml
    ///</summary>

    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Activities;
    using System.Activities.XamlIntegration;
    using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
    using Garvovex.Burn.Common.Config;
    using Garvovex.Burn.Common;
    using Garvovex.Burn.Common.Entities;

    /// <summary>
    /// Class ConvertPatchSenseWF.
    /// </summary>
    /// <seealso cref="Activity" />
    /// <seealso cref="ISupportInitialize" />
    /// <seealso cref="ICompiledExpressionRoot" />
    [ComVisible(false)]
    public partial class ConvertPatchSenseWF : Activity, ISupportInitialize, ICompiledExpressionRoot
    {
        /// <summary>
        /// The workflow casts this value to PatchUIConfiguration before anything else, so any other
        /// IViewConfiguration makes the run fail.
        /// </summary>
        private InArgument<IViewConfiguration> _Configuration;

        /// <summary>
        /// Gets or sets the configuration.
        /// </summary>
        /// <value>The configuration.</value>
        public InArgument<IViewConfiguration> Configuration
        {
            get { return _Configuration; }
            set { _Configuration = value; }
        }

        /// <summary>
        /// Always receives a new install run built from the product settings; when no features are
        /// selected, the desktop shortcut is forced off, overriding the persisted choice.
        /// </summary>
        private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;

        /// <summary>
        /// Gets or sets the setup configuration out.
        /// </summary>
        /// <value>The setup configuration out.</value>
        public OutArgument<RunSetupConfiguration> SetupConfigurationOut
        {
            // Service, folder, central role and host name are set only when features are selected.
            get { return _SetupConfigurationOut; }
            set { _SetupConfigurationOut = value; }
        }
    }
}
