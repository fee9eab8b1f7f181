namespace Garvovex.Burn.Common.Config
{
    public class ServiceUserViewUIConfiguration : BaseViewConfiguration
    {
        public bool UserIsAdmin { get; set; }
    }
}
