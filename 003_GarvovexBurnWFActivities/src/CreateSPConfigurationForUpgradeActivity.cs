/*
 * Builds a SharedPersistenceConfiguration from three UI configurations: storage folders, database
 * listener settings and logging database settings. Unlike
 * CreateSharedPersistenceConfigurationActivity, it sets no database host, port, user, cluster or
 * MaxConnections values. Each section is applied only when the user chose to configure it. A
 * skipped storage step calls SetLoggingOnly at the very end.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Activities
{
    public class CreateSPConfigurationForUpgradeActivity : CodeActivity
    {
        public InArgument<SharedPersistenceStorageUIConfiguration> StorageUiConfiguration { get; set; }
        public InArgument<DatabaseListenerUIConfiguration> ListenerUiConfiguration { get; set; }
        public InArgument<LoggingDatabaseUIConfiguration> LoggingUiConfiguration { get; set; }

        public OutArgument<SharedPersistenceConfiguration> SharedPersistenceConfiguration { get; set; } 

        protected override void Execute(CodeActivityContext context)
        {
            var storageConfiguration = StorageUiConfiguration.Get(context);
            var listenerConfiguration = ListenerUiConfiguration.Get(context);
            var loggingConfiguration = LoggingUiConfiguration.Get(context);

            // All three inputs are required. The first missing one throws, naming its type, before
            // anything is built.
            if (storageConfiguration == null) throw new Exception("SharedPersistenceStorageUIConfiguration was null");
            if (listenerConfiguration == null) throw new Exception("DatabaseListenerUIConfiguration was null");
            if (loggingConfiguration == null) throw new Exception("LoggingUiConfiguration was null");

            var configuration = new SharedPersistenceConfiguration
            {
                ConfigureDbListener = listenerConfiguration.ConfigureDatabase,
                ConfigureLogging = loggingConfiguration.ConfigureLogging
            };

            // When storage was skipped, the four folder properties keep whatever the new
            // configuration defaults to.
            if (!storageConfiguration.Skip)
            {
                configuration.RootDir = storageConfiguration.RootFolder;
                configuration.StaticContentRootDir = storageConfiguration.StaticContentRootFolder;
                configuration.ArchivedLogsDir = storageConfiguration.ArchivedLogsRootFolder;
                configuration.AppsDir = storageConfiguration.AppsRootFolder;
            }

            if (listenerConfiguration.ConfigureDatabase)
            {
                configuration.ListenAddresses = listenerConfiguration.ConfigureDatabase ? listenerConfiguration.ListenAddresses : string.Empty;
                configuration.IpRange = listenerConfiguration.ConfigureDatabase ? listenerConfiguration.IpRange : string.Empty;
            }

            if (loggingConfiguration.ConfigureLogging)
            {
                configuration.SetupLocalLoggingDb = !loggingConfiguration.UseExistingDatabase;
 
                // With an existing logging database, the host, port and both passwords come from
                // ExistingLoggingDatabaseUiConfiguration, so that object must be non-null.
                // Otherwise the host is LocalHostname and the passwords come from
                // NewLoggingDatabaseUiConfiguration.
                configuration.QLogsHostname = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.LoggingDbHostname
                    : loggingConfiguration.LocalHostname;

                // The port string is parsed with Convert.ToInt32, which throws a FormatException
                // on non-numeric text. A local logging database gets port 0 here rather than a
                // parsed value.
                configuration.QLogsPort = loggingConfiguration.UseExistingDatabase
                    ? Convert.ToInt32(loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.LoggingDbPort)
                    : 0;

                configuration.QLogsWriterPasswordSecure = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.QLogsWriterPassword
                    : loggingConfiguration.NewLoggingDatabaseUiConfiguration.QLogsWriterPassword;

                configuration.QLogsReaderPasswordSecure = loggingConfiguration.UseExistingDatabase
                    ? loggingConfiguration.ExistingLoggingDatabaseUiConfiguration.QLogsReaderPassword
                    : loggingConfiguration.NewLoggingDatabaseUiConfiguration.QLogsReaderPassword;
            }

            // SetLoggingOnly runs after every other value is assigned, so anything it changes
            // overrides the values set above.
            if (storageConfiguration.Skip)
            {
                configuration.SetLoggingOnly();
            }

            SharedPersistenceConfiguration.Set(context, configuration);

        }
    }
}
