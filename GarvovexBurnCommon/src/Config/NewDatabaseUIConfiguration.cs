namespace Garvovex.Burn.Common.Config
{
    public class NewDatabaseUIConfiguration : BaseViewConfiguration
    {
    }
}
