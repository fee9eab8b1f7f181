/*
 * Declares a workflow activity that InitializeComponent builds from the XAML half of this partial
 * class. It exposes two input arguments, an init configuration and a ServerCommandLineArguments
 * value, for the caller to bind.
 */
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config.Bundle;
using System.Activities;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Sense.Config.Bundle;

namespace Garvovex.Burn.WF.Common.Init
{
    /// <summary>
    /// Interaction logic for InitServerModifySilentWF.xaml
    /// </summary>
    [ComVisible(false)]
#pragma warning disable PC001 // API not supported on all platforms
    public partial class InitServerModifySilentWF : Activity, ISupportInitialize
#pragma warning restore PC001 // API not supported on all platforms
    {
        #region Fields

        private InArgument<IInitConfiguration> _Configuration;
        private InArgument<ServerCommandLineArguments> _ServerBundleConfiguration;

        #endregion Fields

        #region cTor & Init

        /// <summary>
        /// The constructor must call InitializeComponent so the content defined in the XAML markup
        /// is loaded into the activity.
        /// </summary>
        public InitServerModifySilentWF()
        {
            InitializeComponent();
        }

        #endregion cTor & Init

        #region Properties

        /// <summary>
        /// Plain get and set over the backing field with no checks, so a null value is stored as
        /// given.
        /// </summary>
        public InArgument<IInitConfiguration> Configuration
        {
            get { return _Configuration; }
            set { _Configuration = value; }
        }

        /// <summary>
        /// Being an InArgument, this value only flows into the workflow and is read when the
        /// workflow runs.
        /// </summary>
        public InArgument<ServerCommandLineArguments> ServerBundleConfiguration
        {
            get { return _ServerBundleConfiguration; }
            set { _ServerBundleConfiguration = value; }
        }

        #endregion Properties
    }
}
