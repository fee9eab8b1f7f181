/*
 * Static factories that build the database components and wire their dependencies. The two
 * LogDatabaseFactory overloads read the engine setting and build a database only when it names
 * postgresql. The other factories construct the manager, helper and agent directly from what they
 * are given.
 */
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;
using Garvovex.Logging.Database.PG;
using System.Globalization;

namespace Garvovex.Logging.Database
{
    public static class QLDatabase
    {
	    public static ILogDatabase LogDatabaseFactory(string label, IConfigurationSettingsProvider settings, IQLLogger logger, string connectionString)
	    {
		    // Defaults to postgresql when the setting is absent; the comparison below ignores case
		    // under the invariant culture, so "PostgreSQL" matches.
		    var dbEngine = settings.GetSetting<string>("CentralizedLoggingDBEngine", "postgresql");

		    if (string.Compare(dbEngine, "postgresql", true, CultureInfo.InvariantCulture) == 0)
			    return new DevartLogDatabase(label, logger, connectionString);
		    // Any other engine name yields null, which callers must check before use.
		    return null;
	    }

		public static ILogDatabase LogDatabaseFactory(string label, IConfigurationSettingsProvider settings, IQLLogger logger, IConnectionStringsProvider connectionStringProvider, string connectionStringName, bool connectOnDemand = true, IEventServer eventServer = null, bool eventSource = false)
		{
			var dbEngine = settings.GetSetting<string>("CentralizedLoggingDBEngine", "postgresql");


			if(string.Compare(dbEngine, "postgresql", true, CultureInfo.InvariantCulture) == 0)
				return new DevartLogDatabase(label, logger, connectionStringProvider, connectionStringName, connectOnDemand, eventServer, eventSource);
			return null;
		}

		public static ILogDatabaseManager DatabaseManagerFactory(IQLLogger logger, ILogDatabase qlogsDB, ILogDatabase masterDB = null)
		{
			// masterDB is optional and passed on as null when omitted.
			return new LogDatabaseManager(logger, qlogsDB, masterDB);
		}

		public static IDatabaseHelper DatabaseHelperFactory(ILogDatabaseManager dbManager, IQLLogger logger)
		{
			return new DatabaseHelper(dbManager, logger);
		}

		public static IDatabaseAgent DatabaseAgentFactory(IConfigurationSettingsProvider settings, ILogDatabase qlogsDB, IQLLogger logger, IEventServer eventServer)
		{
			// The agent does nothing until Activate is called on it.
			return new DatabaseAgent(settings, qlogsDB, logger, eventServer);
		}

		public static void Reset()
		{

		}
	}
}
