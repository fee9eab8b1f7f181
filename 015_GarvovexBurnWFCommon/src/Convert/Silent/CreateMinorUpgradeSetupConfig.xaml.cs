namespace Garvovex.Burn.WF.Common.Convert.Silent
{
    public partial class CreateMinorUpgradeSetupConfig
    {
    }
}
