namespace Garvovex.Burn.Common.Config
{
    public class RunSetupSetFeaturesConfiguration
    {
    }
}
