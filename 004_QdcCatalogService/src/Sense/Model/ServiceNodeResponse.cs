using System;

namespace QdcCatalogService.Sense.Model
{
    public class ServiceNodeResponse
    {
        public Guid Id { get; set; }

        public bool IsCentral { get; set; }

        public ServiceClusterResponse ServiceCluster { get; set; }
    }
}
