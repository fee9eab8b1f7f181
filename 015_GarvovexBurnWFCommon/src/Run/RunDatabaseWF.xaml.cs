/*
 * Workflow activity for the PostgreSQL setup step, taking its configuration plus the name and
 * password of a limited database user as inputs.
 */
using System.Activities;
using System.Runtime.InteropServices;
using System.Security;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunDatabaseWF
    {
        public RunDatabaseWF()
        {
            this.InitializeComponent();
        }

        public InArgument<RunSetupPostgreSqlConfiguration> Configuration { get; set; }

        /// <summary>
        /// Typed as SecureString so the password is not carried as a plain managed string.
        /// </summary>
        public InArgument<SecureString> LimitedUserPassword { get; set; }
        
        public InArgument<string> LimitedUserName { get; set; }
    }
}
