namespace QdcCatalogService.Sense.Model
{
    public class ServiceNodeResponse
    {
        public bool IsCentral { get; set; }

        public ServiceClusterResponse ServiceCluster { get; set; }
    }
}
