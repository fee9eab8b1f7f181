namespace Garvovex.Burn.Common.Config
{
    public class RepositoryRoleUIConfiguration : BaseViewConfiguration
    {
    }
}
