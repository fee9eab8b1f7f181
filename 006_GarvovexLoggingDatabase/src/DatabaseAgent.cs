/*
 * Runs scheduled maintenance on one log database in response to server events: archiving, purging,
 * size-based trimming and stats logging, plus logging the completion notices the database raises.
 * Activate registers a handler per event and Deactivate unregisters the same six. Every handler
 * first checks the event argument type, then takes one shared lock, so no two of this agent's
 * maintenance jobs touch the database at once. Archive, purge and trim each read their cutoff or
 * timestamp from the database's own settings table and finish with a vacuum. The size check also
 * keeps the last measured size between calls, so it acts only when the size has changed.
 */
using Newtonsoft.Json;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using System;
using System.Collections.Generic;

namespace Garvovex.Logging.Database
{
	/// <summary>
	/// Activate must run before any event reaches the handlers; until then nothing is registered.
	/// </summary>
	internal class DatabaseAgent : ActionableObject, IDatabaseAgent
	{
		readonly IConfigurationSettingsProvider _settings;
		readonly ILogDatabase _db;
		readonly IQLLogger _logger;
		readonly IEventServer _eventServer;
		/// <summary>
		/// Held by every check handler around its whole sequence of database calls, so a settings
		/// read, operation and vacuum from one job never interleave with another job from this
		/// agent.
		/// </summary>
		readonly object _transactionLock;
		/// <summary>
		/// Size in bytes seen by the previous size check; an unchanged size skips the whole trim
		/// path, even if the database is still over its limit.
		/// </summary>
		long _lastKnownDBSize;

		public DatabaseAgent(IConfigurationSettingsProvider settings, ILogDatabase db, IQLLogger logger, IEventServer eventServer)
		{
			_settings = settings;
			_logger = logger;
			_db = db;
			_eventServer = eventServer;
			_transactionLock = new object();
		}

		public override bool Activate()
		{
			// Registration failures are only logged, so activation continues with whichever
			// handlers did register.
			RegisterEventHandlers();
			// Reset so the first size check after activation is not skipped as an unchanged size.
			_lastKnownDBSize = long.MaxValue;
			return base.Activate();
		}

		public override bool Deactivate()
		{
			_eventServer.UnregisterCallback(QL_EVENT.DB_SIZE_CHECK, OnDBSizeCheck);
			_eventServer.UnregisterCallback(QL_EVENT.DB_ARCHIVE_CHECK, OnDBArchiveCheck);
			_eventServer.UnregisterCallback(QL_EVENT.DB_PURGE_CHECK, OnDBPurgeCheck);
			_eventServer.UnregisterCallback(QL_EVENT.DB_ARCHIVE_EXECUTED, OnDBArchiveExecuted);
			_eventServer.UnregisterCallback(QL_EVENT.DB_PURGE_EXECUTED, OnDBPurgeExecuted);

			_eventServer.UnregisterCallback(QL_EVENT.DB_STATS_CHECK, OnDBStatsCheck);

			return base.Deactivate();
		}

		private void OnDBArchiveExecuted(object src, QLEventArgs args)
		{
			// Both completion handlers only log the details carried by the event; they take no
			// lock and call the database not at all.
			if (!(args is QLDBArchivePurgeExecutedArgs archiveArgs))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBArchiveExecuted invalid arguments");
				return;
			}

			_logger.Log(QLLoggerLevel.Info, $"DB is reporting archive operation completed: {archiveArgs.ArchivePurgeDetails}");
		}

		private void OnDBPurgeExecuted(object src, QLEventArgs args)
		{
			if (!(args is QLDBArchivePurgeExecutedArgs archiveArgs))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBPurgeExecuted invalid arguments");
				return;
			}

			_logger.Log(QLLoggerLevel.Info, $"DB is reporting purge operation completed: {archiveArgs.ArchivePurgeDetails}");
		}

		private void OnDBArchiveCheck(object src, QLEventArgs args)
		{
			if (!(args is QLDBCheckArgs dbArgs))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBArchiveCheck invalid arguments");
				return;
			}

			_logger.Log(QLLoggerLevel.Info, "OnDBArchiveCheck called!");

			lock (_transactionLock)
			{
				string archiveAgeInHours = "";
				int cutoffAgeInHours = 0;

				//Get Database current settings
				var dbSettings = new Dictionary<string, string>();
				// GetSettings fills the supplied dictionary; a non-success result leaves the
				// cutoff unknown, so the job stops.
				var result = _db.GetSettings(dbSettings);

				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBArchiveCheck get settings operation failed: {result.ResultCode} {result.Message}");
					return;
				}

				// The key must be present; the Dictionary indexer throws KeyNotFoundException
				// rather than taking the logged failure path.
				archiveAgeInHours = dbSettings["archive_age_in_hours"];

				//Convert string value to int
				if (!int.TryParse(archiveAgeInHours, out cutoffAgeInHours))
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBArchiveCheck failed to convert: {archiveAgeInHours} to a number");
					return;
				}

				_logger.Log(QLLoggerLevel.Trace, $"OnDBArchiveCheck requesting an archive operation using {archiveAgeInHours} cutoff in hours");

				//Archive here
				result = _db.Archive(archiveAgeInHours);
				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBArchiveCheck archive operation failed: {result.ResultCode} {result.Message}");
					return;
				}

				// Reached only after a successful archive; a vacuum failure is logged with no
				// further step.
				result = _db.Vacuum();
				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBPurgeCheck vacuum operation failed: {result.ResultCode} {result.Message}");
				}
			}
		}

		private void OnDBPurgeCheck(object src, QLEventArgs args)
		{
			if (!(args is QLDBCheckArgs dbArgs))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBPurgeCheck invalid arguments");
				return;
			}

			_logger.Log(QLLoggerLevel.Info, "OnDBPurgeCheck called!");

			lock (_transactionLock)
			{
				string purgeAgeInHours = "";
				int cutoffAgeInHours = 0;

				//Get Database current settings
				var dbSettings = new Dictionary<string, string>();
				var result = _db.GetSettings(dbSettings);

				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBPurgeCheck get settings operation failed: {result.ResultCode} {result.Message}");
					return;
				}

				// Same precondition as archiving: the key must exist or the indexer throws.
				purgeAgeInHours = dbSettings["purge_age_in_hours"];

				//Convert string value to int
				if (!int.TryParse(purgeAgeInHours, out cutoffAgeInHours))
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBPurgeCheck failed to convert: {purgeAgeInHours} to a number");
					return;
				}

				_logger.Log(QLLoggerLevel.Trace, $"OnDBPurgeCheck requesting a purge operation using {purgeAgeInHours} cutoff in hours");

				//Purge here
				result = _db.Purge(purgeAgeInHours);
				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBPurgeCheck purge operation failed: {result.ResultCode} {result.Message}");
					return;
				}

				result = _db.Vacuum();
				if (LogOperationResult.Success != result)
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBPurgeCheck vacuum operation failed: {result.ResultCode} {result.Message}");
				}
			}
		}

		private void OnDBSizeCheck(object src, QLEventArgs args)
		{
			if (!(args is QLDBCheckArgs dbArgs))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBSizeCheck invalid arguments");
				return;
			}

			lock (_transactionLock)
			{
				var maxDBSizeInGb = _settings.GetSetting<long>("MaximumDatabaseSizeInGB", LoggingConstants.DEFAULT_DB_MAX_SIZE);

				// A configured maximum below the minimum turns size trimming off entirely.
				if (maxDBSizeInGb < LoggingConstants.DEFAULT_DB_MIN_SIZE)
					return;

				long dbSize = 0;

				var result = _db.GetDBSize(ref dbSize);

				if (LogOperationResult.Success == result)
				{
					if (dbSize == _lastKnownDBSize)
						return; //nothing to trim

					_lastKnownDBSize = dbSize;
					// Compares in GB: bytes divided by 1024 three times, in decimal to keep the
					// fraction, e.g. 11,811,160,064 bytes is 11.0 GB.
					if (maxDBSizeInGb < ((decimal)dbSize / 1024 / 1024 / 1024)) //do a trim here
					{
						// Minimum gap between forced trims, in milliseconds as compared below,
						// twice the check interval; an interval of 60000 gives 120000.
						int minWait = ((int)dbArgs.CheckInterval) * 2;
						DateTime lastTrimAttempt = DateTime.Now;
						var dbSettings = new Dictionary<string, string>();

						//Get Database current settings
						result = _db.GetSettings(dbSettings);

						if (LogOperationResult.Success != result)
						{
							_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck get settings operation failed: {result.ResultCode} {result.Message}");
							return;
						}

						// The stored value is read with DateTime.TryParse under the current
						// culture; an unparseable value stops the check, so nothing is trimmed
						// until the setting holds a valid date.
						if (!DateTime.TryParse(dbSettings["last_forced_db_trim"], out lastTrimAttempt))
						{
							_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck failed to convert: {dbSettings["last_forced_db_trim"]} to a date");
							return;
						}

						_logger.Log(QLLoggerLevel.Trace, $"OnDBSizeCheck Database Size: {dbSize} Last Trim: {lastTrimAttempt}");

						// The elapsed time is measured against the clock matching the parsed
						// value's Kind, so a stored UTC time is compared with UTC now and any
						// other Kind, including an unspecified one, with local now.
						if (lastTrimAttempt.Kind != DateTimeKind.Utc
							? DateTime.Now.Subtract(lastTrimAttempt).TotalMilliseconds > minWait
							: DateTime.UtcNow.Subtract(lastTrimAttempt).TotalMilliseconds > minWait)
						{
							//convert a fractional value X and convert to %range 1 - 5 trim against known size.
							uint trimPerc = Convert.ToUInt32((((decimal)dbSize / 1024 / 1024 / 1024 / maxDBSizeInGb) - 1) * 100 * 2);

							// Clamps to 1..5 percent. Examples with a 10 GB maximum: 11 GB gives
							// (1.1 − 1) × 200 = 20, clamped to 5; 10.02 GB gives 4; 10.001 GB
							// gives 0.02, which Convert.ToUInt32 rounds to 0, clamped to 1.
							trimPerc = trimPerc > 5 ? 5
								: trimPerc < 1 ? 1
								: trimPerc;

							var results = new Dictionary<string, long>();
							_logger.Log(QLLoggerLevel.Trace, $"OnDBSizeCheck requesting a {trimPerc}% trim of the database");
							// Trim fills the dictionary with a removed count per source, logged
							// one line each on success.
							result = _db.Trim(results, trimPerc);

							if (LogOperationResult.Success == result)
							{
								foreach (var kv in results)
									_logger.Log(QLLoggerLevel.Info, $"OnDBSizeCheck Trimmed: {kv.Value} Source: {kv.Key}");

								//Vacuum database to free-up space
								result = _db.Vacuum();
								if (LogOperationResult.Success != result)
								{
									_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck vacuum operation failed: {result.ResultCode} {result.Message}");
									return;
								}

								// Re-measures after the vacuum; note that _lastKnownDBSize keeps
								// the pre-trim size, so the next check sees a change and runs
								// again.
								result = _db.GetDBSize(ref dbSize);
								if (LogOperationResult.Success != result)
								{
									_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck get db size operation failed: {result.ResultCode} {result.Message}");
									return;
								}

								// The trim time is recorded only once the database is back within
								// the limit, so while it stays above, the next changed-size check
								// may trim again without waiting out the gap.
								if (maxDBSizeInGb < ((decimal)dbSize / 1024 / 1024 / 1024)) //still above the maximum.
									return;

								// Written as local time in the current culture's default format;
								// TryParse then yields an Unspecified Kind, which the elapsed-time
								// check compares against local now.
								result = _db.SetSetting("last_forced_db_trim", DateTime.Now.ToString());
								if (LogOperationResult.Success != result)
								{
									_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck set setting operation failed: {result.ResultCode} {result.Message}");
									return;
								}
							}
							else if (LogOperationResult.ErrorEmptyResultSet != result)
							{
								_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck trim operation failed: {result.ResultCode} {result.Message}");
								return;
							}
						}
						else
							_logger.Log(QLLoggerLevel.Warning, $"OnDBSizeCheck trim operation occurred at {lastTrimAttempt} which is less than {minWait} ms. trim window");
					}
				}
				else
				{
					_logger.Log(QLLoggerLevel.Error, $"OnDBSizeCheck get db size operation failed: {result.ResultCode} {result.Message}");
				}
			}
		}

		private void OnDBStatsCheck(object src, QLEventArgs args)
		{
			if (!(args is QLDBCheckArgs dbStats))
			{
				_logger.Log(QLLoggerLevel.Warning, "OnDBStatsCheck invalid arguments");
				return;
			}

			lock (_transactionLock)
			{
				var stats = new Dictionary<string, string>();
				// GetStats fills the dictionary; on success it is serialized whole to JSON and
				// logged under a fixed category name.
				var r = _db.GetStats(stats);

				if (r == LogOperationResult.Success)
				{
					//Log Database Stats
					_logger.LogJson(QLLoggerLevel.Info, JsonConvert.SerializeObject(stats), "Garvovex.Logging.Service.Database.Stats");
					return;
				}

				_logger.Log(QLLoggerLevel.Error, $"OnDBStatsCheck get db stats operation failed: {r.ResultCode} {r.Message}");
			}
		}

		private void RegisterEventHandlers()
		{
			// Each registration is independent; one failure does not stop the rest.
			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_SIZE_CHECK, OnDBSizeCheck))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_SIZE_CHECK}");
			}

			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_ARCHIVE_CHECK, OnDBArchiveCheck))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_ARCHIVE_CHECK}");
			}

			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_PURGE_CHECK, OnDBPurgeCheck))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_PURGE_CHECK}");
			}

			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_ARCHIVE_EXECUTED, OnDBArchiveExecuted))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_ARCHIVE_EXECUTED}");
			}

			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_PURGE_EXECUTED, OnDBPurgeExecuted))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_PURGE_EXECUTED}");
			}

			if (false == _eventServer.RegisterCallback(QL_EVENT.DB_STATS_CHECK, OnDBStatsCheck))
			{
				_logger.Log(QLLoggerLevel.Warning, $"DatabaseAgent::RegisterEventHandlers failed to register for {QL_EVENT.DB_STATS_CHECK}");
			}
		}
	}
}
