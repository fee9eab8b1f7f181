/*
 * Postgres connection settings type that adds nothing to its base.
 */
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Persistence.Pgsql;

namespace QdcCatalogService.DataAccess
{
    public class DataConfiguration : PostgresConfiguration
    {
    }
}
