using System.Threading.Tasks;

namespace QdcCatalogService.DataAccess
{
    /// <summary>
    /// Gets, saves and tests the PostgreSQL configuration of the service.
    /// </summary>
    public interface IDataConnectionService
    {
        Task<DataConfiguration> GetConnectionConfiguration();

        Task<bool> SaveConfiguration(DataConfiguration cfg);

        Task<bool> TestConfiguration(DataConfiguration cfg);
    }
}
