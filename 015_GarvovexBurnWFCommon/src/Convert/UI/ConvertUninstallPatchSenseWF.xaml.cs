using Garvovex.Burn.Common.Entities;
using System;
using System.Activities;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Common.Convert.UI
{
    [ComVisible(false)]
    public partial class ConvertUninstallPatchSenseWF : Activity
    {
    }
}
