namespace Garvovex.Burn.Common.Config
{
    public class InstallFailureUIConfiguration : BaseViewConfiguration
    {
        public bool CollectData { get; set; }
    }
}
