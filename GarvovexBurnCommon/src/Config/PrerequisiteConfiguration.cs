namespace Garvovex.Burn.Common.Config
{
    public class PrerequisiteConfiguration : BaseViewConfiguration
    {
    }
}
