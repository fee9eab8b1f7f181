using System.Activities;
using System.Activities.Expressions;
using System.Activities.Validation;
using System.Activities.XamlIntegration;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Markup;
using Microsoft.Win32;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Config.Bundle;

#pragma warning restore 1591

namespace Garvovex.Burn.WF.Common.Install
{
    /// <summary>
    ///     Instantiates objects and initializes all tasks that shall be fulfilled before the Wizard is shown no matter if it
    ///     is silent or passive
    /// </summary>
    [ComVisible(false)]
    public partial class InitWF
    {
        /// <summary>
        ///     Gets or sets the persisted configuration
        /// </summary>
        public InArgument<IInitConfiguration> Configuration { get; set; }

        /// <summary>
        ///     Gets or sets whether the bootstrapper has a UI or not (E.g. /a /q)
        /// </summary>
        public InArgument<bool> HasUi { get; set; }

        /// <summary>
        /// Command-line options passed in from the bootstrapper, read alongside the persisted
        /// Configuration when the install folder and silent or interactive behaviour are worked
        /// out. Unlike Configuration and HasUi, this argument has no documentation comment of its
        /// own.
        /// </summary>
        public InArgument<BaseCommandLineArguments> BundleConfiguration { get; set; }
    }
}
