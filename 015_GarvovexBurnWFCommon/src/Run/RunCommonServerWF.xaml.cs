/*
 * Workflow activity that takes the common-server setup configuration as its single input.
 */
using System.Activities;
using System.Runtime.InteropServices;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Run
{
    [ComVisible(false)]
    public partial class RunCommonServerWF
    {
        public RunCommonServerWF()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Bound by whoever invokes the workflow and read through the activity context only while
        /// it executes.
        /// </summary>
        public InArgument<RunSetupCommonServerConfiguration> Configuration { get; set; }
    }
}
