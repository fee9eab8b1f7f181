namespace Garvovex.ServiceUtils.Persistence.Pgsql
{
    using System.Threading;
    using System.Threading.Tasks;
    using Garvovex.ServiceUtils.Security.Cryptography;
    using Garvovex.ServiceUtils.Services;
    using Microsoft.Extensions.Logging;
    using Npgsql;

    /// <summary>
    /// Builds database connections from <see cref="PostgresConfiguration"/>; the password is
    /// decrypted with <see cref="Cipher"/> when one is set.
    /// </summary>
    public class DbConnectionFactory : IDbConnectionFactory
    {
        private readonly ILogger _logger;

        public DbConnectionFactory(CertificatesProviderService certificatesProvider, ILoggerFactory loggerFactory)
        {
            _logger = loggerFactory.CreateLogger<DbConnectionFactory>();
        }

        public MachineKeyDataCipher Cipher { get; set; }

        /// <summary>
        /// Whether the server's error details are kept in exceptions.
        /// </summary>
        public bool Debug { get; set; }

        /// <summary>
        /// Returns a new, closed connection.
        /// </summary>
        public NpgsqlConnection Create(PostgresConfiguration configuration, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            var secure = configuration.Security != null && configuration.Security.Enable;
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = configuration.Host,
                Port = configuration.Port,
                Database = configuration.Database,
                Username = configuration.Username,
                Password = Cipher == null ? configuration.Password : Cipher.Decrypt(configuration.Password),
                SslMode = secure ? SslMode.Require : SslMode.Disable,
                IncludeErrorDetail = Debug
            };
            _logger.LogDebug("Connecting to database {database} on {host}:{port}", builder.Database, builder.Host, builder.Port);
            return new NpgsqlConnection(builder.ConnectionString);
        }

        /// <inheritdoc />
        public async Task<NpgsqlConnection> ConnectAsync(PostgresConfiguration configuration, CancellationToken cancellationToken, MachineKeyDataCipher cipher)
        {
            var connection = Create(configuration, cancellationToken);
            if (cipher != null)
            {
                connection.ConnectionString = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Password = cipher.Decrypt(configuration.Password) }.ConnectionString;
            }

            await connection.OpenAsync(cancellationToken);
            return connection;
        }
    }
}
