/*
 * A Windows Workflow Foundation activity taking an install directory, a database password as a
 * SecureString, and a shared persistence configuration as input arguments.
 */
using System.Activities;
using System.Security;
using System.Activities.XamlIntegration;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Sense;
using Garvovex.Burn.Common.Sense.Config;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Common.Common
{
    public partial class SharedPersistenceUpgradeWF : Activity
    {
        public InArgument<string> InstallDir { get; set; }
        public InArgument<SecureString> DbPasswordSecure { get; set; }
        public InArgument<SharedPersistenceConfiguration> SharedPersistenceUpgradeConfig { get; set; }

        public SharedPersistenceUpgradeWF() : base()
        {
            // Builds the activity's body from its XAML definition, so it must run in the
            // constructor before the activity is used.
            InitializeComponent();
        }
    }
}
