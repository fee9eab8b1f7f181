using System;

namespace QdcCatalogService.Model
{
    /// <summary>
    /// Base of the documents stored in PostgreSQL.
    /// </summary>
    public abstract class PersistentModel
    {
        public Guid Id { get; set; }

        public DateTime CreatedDate { get; set; }

        public DateTime ModifiedDate { get; set; }
    }
}
