using System;
using System.Security;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Npgsql;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Tries to log on to a PostgreSQL database with the given credentials.
    /// </summary>
    public class ConnectionTester : IDbConnectionTester
    {
        private const string DatabaseDoesNotExist = "3D000";
        private readonly IValidationManager _validationManager;

        public ConnectionTester(IResourceHandler resourceHandler, IValidationManager validationManager)
        {
            _validationManager = validationManager;
        }

        public DbConnectionTestResult TestReachability(string hostname, string port, string userName, SecureString password, string databaseName)
        {
            var portError = _validationManager.ValidatePort(port);
            if (!string.IsNullOrEmpty(portError))
            {
                return new DbConnectionTestResult { ConnectionTestResult = ConnectionTestResultEnum.PortInvalid, ConnectionTestErrorMessage = portError };
            }

            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = hostname,
                Port = int.Parse(port),
                Username = userName,
                Password = SecureStringHelper.ConvertSecureStringToString(password),
                Database = databaseName,
                Pooling = false,
                Timeout = 15
            };
            try
            {
                using (var connection = new NpgsqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                }

                return new DbConnectionTestResult { ConnectionTestResult = ConnectionTestResultEnum.SUCCESSFUL_CONNECTION };
            }
            catch (PostgresException e) when (e.SqlState == DatabaseDoesNotExist)
            {
                return new DbConnectionTestResult { ConnectionTestResult = ConnectionTestResultEnum.DATABASE_DOES_NOT_EXIST, ConnectionTestErrorMessage = e.MessageText };
            }
            catch (Exception e) when (e is NpgsqlException || e is TimeoutException)
            {
                return new DbConnectionTestResult { ConnectionTestResult = ConnectionTestResultEnum.CONNECTION_FAILED, ConnectionTestErrorMessage = e.Message };
            }
        }
    }
}
