/*
 * Declares a Windows Workflow Foundation activity whose members are only argument bindings: a
 * configuration object and a flag flow in, while an input message and a run-setup configuration
 * flow out. Each property reads or replaces its backing field, so a host assigns arguments before
 * the workflow runs.
 */
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Messaging;
using System.Activities;
using System.Runtime.InteropServices;

namespace Garvovex.Burn.WF.Common.Install {
    /// <summary>
    /// Keeps this type out of COM type libraries even when the assembly itself is COM-visible.
    /// </summary>
    [ComVisible(false)]
    public class ServerCustomInstallUIWF : Activity {

        private OutArgument<InputMessage> _InputMessageOut;
        private InArgument<SenseServerCustomInstallUIConfiguration> _Configuration;
        private InArgument<bool> _SkipUserValidation;
        private OutArgument<RunSetupConfiguration> _SetupConfigurationOut;

        /// <summary>
        /// Leaves every argument null until a caller assigns it.
        /// </summary>
        public ServerCustomInstallUIWF() {
        }

        public OutArgument<InputMessage> InputMessageOut {
            get {
                return _InputMessageOut;
            }
            set {
                _InputMessageOut = value;
            }
        }

        public InArgument<SenseServerCustomInstallUIConfiguration> Configuration {
            get {
                return _Configuration;
            }
            set {
                _Configuration = value;
            }
        }

        public InArgument<bool> SkipUserValidation {
            get {
                return _SkipUserValidation;
            }
            set {
                _SkipUserValidation = value;
            }
        }

        public OutArgument<RunSetupConfiguration> SetupConfigurationOut {
            get {
                return _SetupConfigurationOut;
            }
            set {
                _SetupConfigurationOut = value;
            }
        }
    }
}
