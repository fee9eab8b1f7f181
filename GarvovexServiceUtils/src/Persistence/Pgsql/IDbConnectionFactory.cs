namespace Garvovex.ServiceUtils.Persistence.Pgsql
{
    using System.Threading;
    using System.Threading.Tasks;
    using Garvovex.ServiceUtils.Security.Cryptography;
    using Npgsql;

    /// <summary>
    /// Opens database connections from <see cref="PostgresConfiguration"/>.
    /// </summary>
    public interface IDbConnectionFactory
    {
        /// <summary>
        /// Returns an open connection; <paramref name="cipher"/>, when given, decrypts the password
        /// in place of the factory's own.
        /// </summary>
        Task<NpgsqlConnection> ConnectAsync(PostgresConfiguration configuration, CancellationToken cancellationToken, MachineKeyDataCipher cipher);
    }
}
