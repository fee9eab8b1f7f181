/*
 * Builds the full SharedPersistenceConfiguration from four UI configurations: database properties,
 * storage folders, listener settings and logging database settings. The database connection and
 * cluster choice are always copied. Folders, listener values and logging values are copied only
 * when their section is enabled. The result is written to the SharedPersistenceConfiguration
 * output for later workflow steps.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Activities
{
    public class CreateSharedPersistenceConfigurationActivity : CodeActivity
    {
        public InArgument<SharedPersistencePropertiesUIConfiguration> PropertiesConfiguration { get; set; }
        public InArgument<SharedPersistenceStorageUIConfiguration> StorageConfiguration { get; set; }
        public InArgument<DatabaseListenerUIConfiguration> ListenerConfiguration { get; set; }
        public InArgument<LoggingDatabaseUIConfiguration> LoggingConfiguration { get; set; }

        public OutArgument<SharedPersistenceConfiguration> SharedPersistenceConfiguration { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var propertiesConfiguration = PropertiesConfiguration.Get(context);
            var storageConfiguration = StorageConfiguration.Get(context);
            var listenerConfiguration = ListenerConfiguration.Get(context);
            var loggingConfiguration = LoggingConfiguration.Get(context);

            // Every input is required, and the inputs are checked in this order. Only the first
            // missing one is reported, through an Exception naming it.
            if (propertiesConfiguration == null) throw new Exception("No Shared Persistence properties config supplied");
            if (storageConfiguration == null) throw new Exception("No Shared Persistence storage config supplied");
            if (listenerConfiguration == null) throw new Exception("No database listener config supplied");
            if (loggingConfiguration == null) throw new Exception("No logging config supplied");

            // DatabasePort is a string parsed by Convert.ToInt32: "1234" gives 1234, non-numeric
            // text throws a FormatException, and a null string gives 0. JoinCluster is always the
            // inverse of CreateCluster, so exactly one of the two is true.
            var configuration = new SharedPersistenceConfiguration
            {
                DbHost = propertiesConfiguration.DatabaseHostname,
                DbPort = Convert.ToInt32(propertiesConfiguration.DatabasePort),
                DbUserName = propertiesConfiguration.DatabaseUserName,
                DbUserPasswordSecure = propertiesConfiguration.DatabaseUserPassword,
                InstallLocalDb = propertiesConfiguration.InstallLocalDb,
                CreateCluster = propertiesConfiguration.CreateCluster,
                
                JoinCluster = !propertiesConfiguration.CreateCluster,
                ConfigureDbListener = listenerConfiguration.ConfigureDatabase,
                ConfigureLogging = loggingConfiguration.ConfigureLogging
            };

            // A skipped storage step leaves RootDir, StaticContentRootDir, ArchivedLogsDir and
            // AppsDir unassigned.
            if (!storageConfiguration.Skip)
            {
                configuration.RootDir = storageConfiguration.RootFolder;
                configuration.StaticContentRootDir = storageConfiguration.StaticContentRootFolder;
                configuration.ArchivedLogsDir = storageConfiguration.ArchivedLogsRootFolder;
                configuration.AppsDir = storageConfiguration.AppsRootFolder;
            }

            // Listen addresses, IP range and MaxConnections are copied only when the listener is
            // to be configured. Unlike CreateSPConfigurationForUpgradeActivity, this also carries
            // MaxConnections.
            if (listenerConfiguration.ConfigureDatabase)
            {
                configuration.ListenAddresses = listenerConfiguration.ListenAddresses;
                configuration.IpRange = listenerConfiguration.IpRange;
                configuration.MaxConnections = listenerConfiguration.MaxConnections;
            }

            if (loggingConfiguration.ConfigureLogging)
            {
                // SetupLocalLoggingDb is the inverse of UseExistingDatabase, so a local logging
                // database is set up only when no existing one is used.
                configuration.SetupLocalLoggingDb = !loggingConfiguration.UseExistingDatabase;


                configuration.QLogsHostname = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.LoggingDbHostname
                    : loggingConfiguration.LocalHostname;

                // For a local logging database the port is the main DatabasePort, parsed again;
                // for an existing one it is the port entered for that database. For example,
                // UseExistingDatabase false with DatabasePort "1234" gives QLogsPort 1234.
                configuration.QLogsPort = loggingConfiguration.UseExistingDatabase
                    ? Convert.ToInt32(loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.LoggingDbPort)
                    : Convert.ToInt32(propertiesConfiguration.DatabasePort);

                // The existing-database branches dereference
                // ExistingLoggingDatabaseUiConfiguration and the others dereference
                // NewLoggingDatabaseUiConfiguration, so the matching sub-configuration must be
                // set.
                configuration.QLogsWriterPasswordSecure = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.QLogsWriterPassword
                    : loggingConfiguration.NewLoggingDatabaseUiConfiguration.QLogsWriterPassword;

                configuration.QLogsReaderPasswordSecure = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.QLogsReaderPassword
                    : loggingConfiguration.NewLoggingDatabaseUiConfiguration.QLogsReaderPassword;
            }

            SharedPersistenceConfiguration.Set(context, configuration);
        }
    }
}
