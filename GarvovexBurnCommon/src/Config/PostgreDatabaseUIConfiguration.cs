namespace Garvovex.Burn.Common.Config
{
    public class PostgreDatabaseUIConfiguration : BaseViewConfiguration
    {
    }
}
