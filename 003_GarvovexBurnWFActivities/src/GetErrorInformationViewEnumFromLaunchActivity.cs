/*
 * Maps the pending launch action to the error view value to show. Uninstall, install, modify,
 * repair and update failures each get their own value, and anything else gets a default.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.WF.Activities
{
    public class GetErrorInformationViewEnumFromLaunchActivity : CodeActivity
    {
        public InArgument<LaunchAction> LaunchAction { get; set; }
        public OutArgument<GeneralInformationViewEnum> EnumOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            LaunchAction launchAction = LaunchAction.Get(context);
            GeneralInformationViewEnum enumOut;

            switch (launchAction)
            {
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Uninstall: enumOut = GeneralInformationViewEnum.Uninstall_Error; break;
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Install: enumOut = GeneralInformationViewEnum.Install_Error; break;
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Modify: enumOut = GeneralInformationViewEnum.Modify_Error; break;
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.Repair: enumOut = GeneralInformationViewEnum.Repair_Error; break;
                // Both update actions share one value: UpdateReplace and UpdateReplaceEmbedded
                // both give Update_Error.
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.UpdateReplace:
                case Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LaunchAction.UpdateReplaceEmbedded: enumOut = GeneralInformationViewEnum.Update_Error; break;
                // Every other action, such as Layout or Help, falls back to Default_Error instead
                // of throwing, so this mapping always yields a value.
                default: enumOut = GeneralInformationViewEnum.Default_Error; break;
            }

            EnumOut.Set(context, enumOut);
        }
    }
}
