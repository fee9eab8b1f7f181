namespace Garvovex.Burn.Common.Config
{
    public class RunSetupHostViewConfiguration
    {
    }
}
