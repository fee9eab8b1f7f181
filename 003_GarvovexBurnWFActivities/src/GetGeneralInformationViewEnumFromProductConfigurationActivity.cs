/*
 * Picks the information view to show for a product configuration, based on its pending launch
 * action. Execute routes patches to GetPatchSummaryEnum and everything else to GetSummaryEnum.
 * Both throw ArgumentOutOfRangeException for actions they do not support, so an unexpected action
 * stops the activity instead of yielding a default value.
 */
using System;
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.WF.Activities
{
    public class GetGeneralInformationViewEnumFromProductConfigurationActivity : CodeActivity
    {
        public InArgument<ProductConfiguration> ProductConfiguration { get; set; }
        public OutArgument<GeneralInformationViewEnum> EnumOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var productConfiguration = ProductConfiguration.Get(context);

            // ProductConfiguration must be non-null, because it is dereferenced here without a
            // check.
            GeneralInformationViewEnum summaryEnum = productConfiguration.IsPatch
                ? GetPatchSummaryEnum(productConfiguration)
                : GetSummaryEnum(productConfiguration);

            EnumOut.Set(context, summaryEnum);
        }

        private static GeneralInformationViewEnum GetSummaryEnum(ProductConfiguration productConfiguration)
        {
            GeneralInformationViewEnum enumOut;

            switch (productConfiguration.PendingLaunchAction)
            {
                case LaunchAction.Uninstall: enumOut = GeneralInformationViewEnum.Uninstall_Info; break;
                case LaunchAction.Install:
                    // A fresh install and an upgrade share the Install action, and a non-empty
                    // InstalledVersion marks an upgrade. For example, a null InstalledVersion
                    // gives Install_Info, while any non-empty string gives Upgrade_Info.
                    enumOut = string.IsNullOrEmpty(productConfiguration.InstalledVersion) ? GeneralInformationViewEnum.Install_Info : GeneralInformationViewEnum.Upgrade_Info;
                    break;
                case LaunchAction.Modify: enumOut = GeneralInformationViewEnum.Modify_Info; break;
                case LaunchAction.Repair: enumOut = GeneralInformationViewEnum.Repair_Info; break;
                default: throw new ArgumentOutOfRangeException("The LaunchAction is not supported in this context");

            }

            return enumOut;
        }

        private static GeneralInformationViewEnum GetPatchSummaryEnum(ProductConfiguration productConfiguration)
        {
            GeneralInformationViewEnum enumOut;

            // Patches support only Install, which gives Patch_Info, and Uninstall, which gives
            // Patch_Uninstall_Info. Modify and Repair throw here even though GetSummaryEnum
            // accepts them.
            switch (productConfiguration.PendingLaunchAction)
            {
                case LaunchAction.Uninstall: enumOut = GeneralInformationViewEnum.Patch_Uninstall_Info; break;
                case LaunchAction.Install: enumOut = GeneralInformationViewEnum.Patch_Info; break;
                default: throw new ArgumentOutOfRangeException("Patch does not support this LaunchAction");
            }

            return enumOut;
        }
    }
}
