/*
 * Removes product data folders under the machine-wide application data directory when an Install
 * is pending, no version is installed and the user pressed Ok. Whether the log folder exists
 * decides the whole cleanup. When it exists, that folder and two more are each passed in turn to
 * DeleteFolderIfEmpty.
 */
using System;
using System.Activities;
using System.IO;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class InstallCleanupActivity : CodeActivity
    {
        /// <summary>
        /// The button the user pressed; cleanup runs only for ButtonEnum.Ok.
        /// </summary>
        public InArgument<ButtonEnum> InputMessage { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var config = context.GetExtension<IBootstrapperApp>().ProductConfiguration;
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var directoryTreeDeleter = context.GetExtension<IDirectoryTreeDeleter>();
            var productDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var buttonEnum = InputMessage.Get(context);
            // All three must hold: the pending action is Install, InstalledVersion is null or
            // empty, and the button is Ok.
            if (config.PendingLaunchAction == LaunchAction.Install && string.IsNullOrEmpty(config.InstalledVersion) && buttonEnum == ButtonEnum.Ok)
            {
                // Paths are joined by plain string concatenation, so each folder constant must
                // carry its own leading separator.
                var folder = new DirectoryInfo(productDataFolder + FileConstants.PROGRAM_DATA_LOG_FOLDER);
                if (fileSystemManager.FolderExists(folder))
                {
                    directoryTreeDeleter.DeleteFolderIfEmpty(folder, false);
                    var qlikview = new DirectoryInfo(productDataFolder + FileConstants.PROGRAM_DATA_QLIKVIEW_FOLDER);
                    directoryTreeDeleter.DeleteFolderIfEmpty(qlikview, false);
                    var garvovex = new DirectoryInfo(productDataFolder + FileConstants.PROGRAM_DATA_GARVOVEX_FOLDER);
                    directoryTreeDeleter.DeleteFolderIfEmpty(garvovex, false);
                }
            }
        }
    }
}
