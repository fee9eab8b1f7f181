namespace Garvovex.ServiceUtils.Persistence.Pgsql
{
    /// <summary>
    /// Settings of section "Postgres": where the service's database is and how to sign in.
    /// </summary>
    public class PostgresConfiguration
    {
        public string Host { get; set; }

        public int Port { get; set; } = 5432;

        public string Database { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public PostgresSecurityConfiguration Security { get; set; }
    }
}
