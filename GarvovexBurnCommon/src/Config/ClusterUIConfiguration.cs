namespace Garvovex.Burn.Common.Config
{
    public class ClusterUIConfiguration : BaseViewConfiguration
    {
        public bool CreateCluster { get; set; }
    }
}
