/*
 * Defines a workflow activity that takes a website UI configuration as an input argument and an
 * input message as an in/out argument, each kept in its own private field.
 */
namespace Garvovex.Burn.WF.Common.Dialog
{
    using System.Activities;
    using System.Runtime.InteropServices;
    using Garvovex.Burn.Common.Config;
    using System.Activities.Expressions;
    using Garvovex.Burn.Common.Messaging;

    [ComVisible(false)]
    public class WebsiteUIWF : Activity
    {
        private InArgument<WebsiteUIConfiguration> _Configuration;
        private InOutArgument<InputMessage> _InputMessageOut;

        #region WF Arguments

        public InArgument<WebsiteUIConfiguration> Configuration
        {
            get => _Configuration;
            set => _Configuration = value;
        }

        /// <summary>
        /// Because this is an InOutArgument, the caller's bound variable is both read and can be
        /// overwritten by the workflow.
        /// </summary>
        public InOutArgument<InputMessage> InputMessageOut
        {
            get => _InputMessageOut;
            set => _InputMessageOut = value;
        }

        #endregion
    }
}
