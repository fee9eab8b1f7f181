namespace Garvovex.Burn.Common.Config
{
    public class ExistingDatabaseUIConfiguration : BaseViewConfiguration
    {
    }
}
