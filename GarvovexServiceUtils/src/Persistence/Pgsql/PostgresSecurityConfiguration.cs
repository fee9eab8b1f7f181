namespace Garvovex.ServiceUtils.Persistence.Pgsql
{
    /// <summary>
    /// Whether the database connection must use TLS.
    /// </summary>
    public class PostgresSecurityConfiguration
    {
        public bool Enable { get; set; }
    }
}
