using System.Collections.Generic;

namespace QdcCatalogService.Sense.Model
{
    /// <summary>
    /// The data connections QRS lists for a user.
    /// </summary>
    public class DataConnectionsResponse : List<DataConnectionResponse>
    {
    }
}
