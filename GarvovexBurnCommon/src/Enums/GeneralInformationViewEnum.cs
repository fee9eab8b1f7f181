namespace Garvovex.Burn.Common.Enums
{
    /// <summary>
    /// The information, summary and failure pages of the wizard.
    /// </summary>
    public enum GeneralInformationViewEnum
    {
        Install_Info,
        Install_Error,
        Modify_Info,
        Modify_Error,
        Repair_Info,
        Repair_Error,
        Uninstall_Info,
        Uninstall_Error,
        Upgrade_Info,
        Update_Error,
        Patch_Info,
        Patch_Uninstall_Info,
        Default_Error,
        FailureView,
        FailureInstallView,
        FailureModifyView,
        FailureRepairView,
        FailureUninstallView,
        FailurePatchView,
        FailureUninstallPatchView,
        FailureConfigurationErrorView,
        FailureFallbackErrorView,
        FailureSuccessFallbackErrorView,
        SummaryInstallView,
        SummaryUpgradeView,
        SummaryModifyView,
        SummaryRepairView,
        SummaryUninstallView,
        SummaryPatchingView,
        SummaryUninstallPatchView,
        MinorUpgradeView,
        ReadyToMinorUpgrade,
        ReadyToPatch,
        VerifyRemovePatch,
        VerifyRepair,
        VerifyUninstall,
        ConfigurationUiErrorSummary
    }
}
