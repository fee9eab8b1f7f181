/*
 * Fills the title and two information lines of a GeneralInformationConfiguration for one chosen
 * view. Each view maps to a set of string resource keys read from the resource handler. Some
 * resources are format strings filled in with product name or version values from the product
 * configuration. The texts are written into the configuration object passed in, so the activity
 * has no out arguments and callers see the result through their own reference. A view not listed
 * throws ArgumentOutOfRangeException before the configuration is touched, which leaves its earlier
 * texts in place.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class SetGeneralInformationTextActivity : CodeActivity
    {
        /// <summary>
        /// Source of localized strings; each listed view reads its texts by key through
        /// GetStringResource.
        /// </summary>
        public InArgument<IResourceHandler> ResourceHandler { get; set; }

        /// <summary>
        /// Receives Title, Information and Information2; it is changed in place and not returned.
        /// </summary>
        public InArgument<GeneralInformationConfiguration> GeneralConfiguration { get; set; }

        /// <summary>
        /// Selects which set of texts is produced.
        /// </summary>
        public InArgument<GeneralInformationViewEnum> GeneralInformationView { get; set; }

        /// <summary>
        /// Supplies ProductName, ProductNameWithPublicVersion, Version, InstalledVersion and
        /// Product to the formatted texts; only some views read it.
        /// </summary>
        public InArgument<ProductConfiguration> ProductConfiguration { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var resourceHandler = ResourceHandler.Get(context);
            var configuration = GeneralConfiguration.Get(context);
            var generalInformationView = GeneralInformationView.Get(context);
            var productConfiguration = ProductConfiguration.Get(context);

            // Starting empty means a view that sets only some lines clears the rest: FailureView,
            // for example, writes an empty Information2 and does not keep an earlier value.
            var titleText = string.Empty;
            var informationText = string.Empty;
            var information2Text = string.Empty;

            switch (generalInformationView)
            {
                case GeneralInformationViewEnum.FailureConfigurationErrorView:
                    // The two configuration failure views and ReadyToPatch read three plain
                    // resources with no formatting.
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_CONFIGURATION_ERROR_TITLE");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_CONFIGURATION_ERROR_INFORMATION");
                    information2Text = resourceHandler.GetStringResource("FAILURE_VIEW_CONFIGURATION_ERROR_INFORMATION2");
                    break;
                case GeneralInformationViewEnum.FailureSuccessFallbackErrorView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_SUCCESS_FALLBACK_TITLE");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_SUCCESS_FALLBACK_INFORMATION");
                    information2Text = resourceHandler.GetStringResource("FAILURE_VIEW_SUCCESS_FALLBACK_INFORMATION2");
                    break;
                case GeneralInformationViewEnum.ReadyToPatch:
                    titleText = resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_READY_TO_PATCH_TITLE");
                    informationText = resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_READY_TO_PATCH_INFORMATION");
                    information2Text = resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_READY_TO_PATCH_INFORMATION2");
                    break;

                case GeneralInformationViewEnum.VerifyUninstall:
                    titleText = resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_UNINSTALL_VERIFICATION_TITLE");
                    // Formatted with the product name as argument 0.
                    informationText = string.Format(resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_UNINSTALL_VERIFICATION_INFORMATION"),
                        productConfiguration.ProductName);
                    information2Text = (resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_UNINSTALL_VERIFICATION_INFORMATION2"));
                    break;

                case GeneralInformationViewEnum.VerifyRemovePatch:
                    titleText = resourceHandler.GetStringResource("READY_TO_REMOVE_PATCH_VIEW_TITLE");
                    // string.Format with no arguments gives back the resource unchanged except
                    // that doubled braces become single ones, and it throws if the resource holds
                    // a placeholder; this view sets no Information2.
                    informationText = string.Format(resourceHandler.GetStringResource("READY_TO_REMOVE_PATCH_VIEW_INFORMATION"));
                    break;

                case GeneralInformationViewEnum.VerifyRepair: 
                    titleText = resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_REPAIR_VERIFICATION_TITLE");
                    informationText = (resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_REPAIR_VERIFICATION_INFORMATION"));
                    information2Text = (resourceHandler.GetStringResource("GENERAL_INFORMATION_VIEW_REPAIR_VERIFICATION_INFORMATION2"));
                    break;

                // Every summary view except SummaryPatchingView and SummaryUninstallPatchView sets
                // Information2 to the shared click-finish text.
                case GeneralInformationViewEnum.SummaryInstallView: 
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_INSTALL_TITLE_TEXT");
                    // ProductNameWithPublicVersion is argument 0 here, where most other summaries
                    // pass ProductName.
                    informationText = string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_INSTALL_SUCCESS_TEXT"), productConfiguration.ProductNameWithPublicVersion);
                    information2Text = (resourceHandler.GetStringResource("SUMMARY_VIEW_CLICK_FINISH_TEXT"));
                    break;

                case GeneralInformationViewEnum.SummaryPatchingView:
                    titleText = (resourceHandler.GetStringResource("SUMMARY_VIEW_PATCH_TITLE_TEXT"));
                    // Arguments in order: ProductName, then InstalledVersion, then Version; the
                    // resource decides where each appears.
                    informationText = string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_PATCH_SUCCESS_TEXT"), productConfiguration.ProductName, productConfiguration.InstalledVersion, productConfiguration.Version);
                    break;

                case GeneralInformationViewEnum.SummaryUpgradeView: 
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_UPGRADE_TITLE_TEXT");
                    // Takes ProductName as argument 0 and ProductNameWithPublicVersion as argument
                    // 1.
                    informationText = string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_UPGRADE_SUCCESS_TEXT"), productConfiguration.ProductName,
                        productConfiguration.ProductNameWithPublicVersion);
                    information2Text = resourceHandler.GetStringResource("SUMMARY_VIEW_CLICK_FINISH_TEXT");
                    break;

                case GeneralInformationViewEnum.SummaryModifyView:
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_MODIFY_TITLE_TEXT");
                    informationText = string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_MODIFY_SUCCESS_TEXT"), productConfiguration.ProductName);
                    information2Text = resourceHandler.GetStringResource("SUMMARY_VIEW_CLICK_FINISH_TEXT");
                    break;

                case GeneralInformationViewEnum.SummaryRepairView:
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_REPAIR_TITLE_TEXT");
                    informationText = (string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_REPAIR_SUCCESS_TEXT"), productConfiguration.ProductName));
                    information2Text = resourceHandler.GetStringResource("SUMMARY_VIEW_CLICK_FINISH_TEXT");
                    break;
                case GeneralInformationViewEnum.SummaryUninstallView:
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_UNINSTALL_TITLE_TEXT");
                    informationText = (string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_UNINSTALL_SUCCESS_TEXT"), productConfiguration.ProductName));
                    information2Text = resourceHandler.GetStringResource("SUMMARY_VIEW_CLICK_FINISH_TEXT");
                    break;

                case GeneralInformationViewEnum.SummaryUninstallPatchView: 
                    titleText = resourceHandler.GetStringResource("SUMMARY_VIEW_UNINSTALL_PATCH_TITLE_TEXT");
                    // Arguments are ProductName then Version; this view sets no Information2.
                    informationText = (string.Format(resourceHandler.GetStringResource("SUMMARY_VIEW_UNINSTALL_PATCH_SUCCESS_TEXT"), productConfiguration.ProductName, productConfiguration.Version));
                    break;

                case GeneralInformationViewEnum.FailureFallbackErrorView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_FALLBACK_ERROR_TITLE");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_FALLBACK_ERROR_INFORMATION");
                    break;
                // Generic failure view: a title and one error line only.
                case GeneralInformationViewEnum.FailureView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_ERROR_TEXT");
                    break;

                case GeneralInformationViewEnum.FailureInstallView:
                    // The install failure view reads the UPGRADE resource keys.
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_UPGRADE_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_UPGRADE_ERROR_TEXT");
                    break;

                case GeneralInformationViewEnum.FailurePatchView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_PATCH_TITLE_TEXT");
                    // The argument order is Version then InstalledVersion, the reverse of the
                    // patch summary above.
                    informationText = (string.Format(resourceHandler.GetStringResource("FAILURE_VIEW_PATCH_ERROR_TEXT"), 
                        productConfiguration.Version, productConfiguration.InstalledVersion));
                    break;

                // The failure views from here down set only the title and one information line.
                case GeneralInformationViewEnum.FailureModifyView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_MODIFY_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_MODIFY_ERROR_TEXT");
                    break;

                case GeneralInformationViewEnum.FailureRepairView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_REPAIR_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_REPAIR_ERROR_TEXT");
                    break;

                case GeneralInformationViewEnum.FailureUninstallView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_UNINSTALL_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_UNINSTALL_ERROR_TEXT");
                    break;

                case GeneralInformationViewEnum.FailureUninstallPatchView:
                    titleText = resourceHandler.GetStringResource("FAILURE_VIEW_UNINSTALL_PATCH_TITLE_TEXT");
                    informationText = resourceHandler.GetStringResource("FAILURE_VIEW_UNINSTALL_PATCH_ERROR_TEXT");
                    break;
                case GeneralInformationViewEnum.MinorUpgradeView:
                    titleText = resourceHandler.GetStringResource("MINOR_UPGRADE_VIEW_TITLE_TEXT");
                    informationText = string.Format(resourceHandler.GetStringResource("MINOR_UPGRADE_VIEW_INFORMATION_TEXT"), productConfiguration.ProductName);
                    // Only the Client product gets a second line; any other product gets an empty
                    // one.
                    information2Text = (productConfiguration.Product == ProductEnum.Client)
                        ? resourceHandler.GetStringResource("MINOR_UPGRADE_VIEW_INFORMATION2_TEXT")
                        : string.Empty;
                    break;


                default:
                    // The exception carries no parameter name or message.
                    throw new ArgumentOutOfRangeException();

            }

            // All three lines are assigned together, so each call replaces every text left by an
            // earlier view.
            configuration.Title = titleText;
            configuration.Information = informationText;
            configuration.Information2 = information2Text;
        }
    }
}
