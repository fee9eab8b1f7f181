/*
 * Defines a Windows Workflow Foundation activity that receives a product configuration as an input
 * argument.
 */
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common;
using System.Collections.Concurrent;
using Garvovex.Burn.Common.Sense.Constants;

namespace Garvovex.Burn.WF.Common.Common
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [ComVisible(false)]
    public partial class UpgradeDatabaseWF : Activity
    {
        #region Public Properties

        /// <summary>
        /// The caller binds this when the activity runs; read the value through the activity
        /// context, not directly.
        /// </summary>
        public InArgument<ProductConfiguration> ProductConfiguration { get; set; }

        #endregion
    }
}
