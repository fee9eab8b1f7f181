using System;

namespace QdcCatalogService.Sense.Model
{
    public class DataConnectionResponse
    {
        public Guid Id { get; set; }
    }
}
