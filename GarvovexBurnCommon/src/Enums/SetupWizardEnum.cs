namespace Garvovex.Burn.Common.Enums
{
    public enum SetupWizardEnum
    {
        QuickInstall,
        CustomInstall
    }
}
