/*
 * Declares the inputs of a Workflow Foundation activity: one setup feature configuration and two
 * Boolean flags, supplied by the caller when the activity is invoked.
 */
using System;
using System.Activities;
using System.Windows;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Config;
using System.Activities;
using Garvovex.Burn.Common.Sense;


namespace Garvovex.Burn.WF.Common.Run
{
    public partial class RunFeaturesWF : Activity
    {
        /// <summary>
        /// Read through the activity context at run time, not through this property directly.
        /// </summary>
        public InArgument<RunSetupSetFeaturesConfiguration> Configuration { get; set; }
        public InArgument<Boolean> DontUpdateAllStates { get; set; }
        public InArgument<Boolean> HasUi { get; set; }
    }
}
