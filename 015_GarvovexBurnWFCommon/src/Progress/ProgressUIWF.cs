/*
 * Declares the arguments of a Windows Workflow Foundation activity: five input arguments a caller
 * binds before the activity runs, and one output argument that passes an InputMessage back out.
 * Each property simply stores and returns its backing field, so nothing here validates or defaults
 * an argument.
 */
using System;
using System.Activities;
using System.Diagnostics;
using System.Windows.Markup;
using System.Windows;
using System.Runtime.InteropServices;
using Garvovex.Burn.Common.Sense.ConfigDepricated;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Messaging;
using Garvovex.Burn.Common.Enums;
using System.Runtime;

namespace Garvovex.Burn.WF.Common.Progress
{
    /// <summary>
    /// Interaction logic for ProgressUIWF.xaml
    /// </summary>
    [ComVisible(false)]
    public partial class ProgressUIWF : System.Activities.Activity
    {
        private InArgument<ProgressUIConfiguration> _Configuration;
        /// <summary>
        /// In Workflow Foundation this holds only the argument binding; the configuration value
        /// itself is read through the activity context while the activity executes.
        /// </summary>
        public InArgument<ProgressUIConfiguration> Configuration
        {
            get { return _Configuration; }
            set { _Configuration = value; }
        }

        private OutArgument<InputMessage> _InputMessageOut;
        /// <summary>
        /// Whatever value is written to this argument during execution flows to the variable the
        /// caller bound here.
        /// </summary>
        public OutArgument<InputMessage> InputMessageOut
        {
            get { return _InputMessageOut; }
            set { _InputMessageOut = value; }
        }

        private InArgument<LaunchAction> _PendingLaunchAction;
        /// <summary>
        /// Carries a WiX bootstrapper LaunchAction value into the activity.
        /// </summary>
        public InArgument<LaunchAction> PendingLaunchAction
        {
            get { return _PendingLaunchAction; }
            set { _PendingLaunchAction = value; }
        }

        private InArgument<bool> _IsCentral;
        public InArgument<bool> IsCentral
        {
            get { return _IsCentral; }
            set { _IsCentral = value; }
        }

        private InArgument<SetupWizardEnum> _SetupWizardMode;
        public InArgument<SetupWizardEnum> SetupWizardMode
        {
            get { return _SetupWizardMode; }
            set { _SetupWizardMode = value; }
        }

        private InArgument<bool> _StartServicesWhenInstallationHasCompleted;
        public InArgument<bool> StartServicesWhenInstallationHasCompleted
        {
            get { return _StartServicesWhenInstallationHasCompleted; }
            set { _StartServicesWhenInstallationHasCompleted = value; }
        }
    }
}
