/*
 * Records the drive of the install directory and that drive's free space with the data collector
 * extension, under the keys "drive" and "freeSpace".
 */
using System.Activities;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class CollectInstallationLocationDataActivity : CodeActivity
    {
        public InArgument<string> InstallDir { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string dir = InstallDir.Get(context);
            ISystemPropertyRetriever psIface = context.GetExtension<ISystemPropertyRetriever>();
            IDataCollector dcIface = context.GetExtension<IDataCollector>();
            // Only the first two characters are passed, so "C:\Program Files" becomes "C:". A null
            // or one-character InstallDir throws here.
            DiskProperties diskprops = psIface.GetDiskProperties(dir.Substring(0, 2));

            dcIface.RegisterPropertyValue("drive", diskprops.Drive, false);
            dcIface.RegisterPropertyValue("freeSpace", diskprops.FreeDiskSpace, false);
        }
    }
}
