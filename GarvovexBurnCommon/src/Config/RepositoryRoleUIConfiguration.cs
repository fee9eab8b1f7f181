namespace Garvovex.Burn.Common.Config
{
    public class RepositoryRoleUIConfiguration : BaseViewConfiguration
    {
        public bool IsCentralRepository { get; set; }
    }
}
