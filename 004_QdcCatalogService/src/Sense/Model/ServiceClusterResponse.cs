using System;

namespace QdcCatalogService.Sense.Model
{
    public class ServiceClusterResponse
    {
        public Guid Id { get; set; }
    }
}
