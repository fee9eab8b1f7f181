/*
 * Reads, saves and tests the Postgres connection settings kept in the "Postgres" configuration
 * section. Save and Test both start from the stored settings and copy in the given host, database,
 * user, port and a password encrypted with machine scope. Save then writes the result back through
 * the configuration modifier, while Test tries to open a connection with it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Npgsql;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Persistence.Pgsql;
using Garvovex.ServiceUtils.Security.Certificates;
using QdcCatalogService.Extensions;
using System.Security.Cryptography;


namespace QdcCatalogService.DataAccess
{
	class PGConnectionService : IDataConnectionService
	{
		private readonly IDbConnectionFactory _factory;
		private readonly IConfiguration _configuration;
		private readonly IConfigurationModifier _modifier;

		public PGConnectionService(IDbConnectionFactory db, IConfiguration cfg, IConfigurationModifier mod)
		{
			_factory = db;
			_configuration = cfg;
			_modifier = mod;
		}

		public async Task<DataConfiguration> GetConnectionConfiguration()
		{
			// Reading the configuration runs on a started task so that the method can be awaited,
			// and the result is the section bound to DataConfiguration.
			Task<DataConfiguration> task = new Task<DataConfiguration>(() =>
			{
				return _configuration.CreateOrDefault<DataConfiguration>("Postgres");
			});
			task.Start();

			return await task;
		}

		public async Task<bool> SaveConfiguration(DataConfiguration cfg)
		{
			var dbConfig = _configuration.CreateOrDefault<PostgresConfiguration>("Postgres");
			dbConfig.Host = cfg.Host;
			dbConfig.Database = cfg.Database;
			dbConfig.Username = cfg.Username;
			dbConfig.Password = cfg.Password.Encrypt(DataProtectionScope.LocalMachine);
			dbConfig.Port = cfg.Port;
			return await _modifier.Save("Postgres", dbConfig);
		}

		public async Task<bool> TestConfiguration(DataConfiguration cfg)
		{
			var dbConfig = _configuration.CreateOrDefault<PostgresConfiguration>("Postgres");
			dbConfig.Host = cfg.Host;
			dbConfig.Database = cfg.Database;
			dbConfig.Username = cfg.Username;
			dbConfig.Password = cfg.Password.Encrypt(DataProtectionScope.LocalMachine);
			dbConfig.Port = cfg.Port;

			// The 15-second token limits the connect attempt. The result is true only when the
			// connection reports FullState Open, and the connection is closed before the method
			// returns.
			CancellationTokenSource tokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(15));
			CancellationToken token = tokenSource.Token;
			NpgsqlConnection conn = await _factory.ConnectAsync(dbConfig, token, null);
			bool opened = conn.FullState == ConnectionState.Open;
			conn.Close();
			return opened;
		}
	}
}
