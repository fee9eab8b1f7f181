/*
 * Reads the shared persistence configuration file at the given path and outputs it with its three
 * passwords held only as secure strings. A missing file, or any error while reading or converting,
 * is logged and ends the activity with an exception, so the output is only set on success.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;
using Garvovex.Burn.Common.Sense.Helpers;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class ReadSharedPersistenceConfigActivity : CodeActivity
    {
        public InArgument<string> SharedPersistenceConfigPath { get; set; }

        public OutArgument<SharedPersistenceConfiguration> SharedPersistenceConfig { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            string sharedPersistenceConfigPath = SharedPersistenceConfigPath.Get(context);

            var fileDataAccess = context.GetExtension<IFileDataAccess>();
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var logger = context.GetExtension<IBurnLogger>();

            // The existence check comes first so that a missing file gets its own log line naming
            // the path before the generic exception.
            if (fileSystemManager.FileExists(sharedPersistenceConfigPath))
            {
                try
                {
                    // Read the config file with dbhost, dbport, dbuser and dbpassword.
                    var sharedPersistenceConfiguration =
                        new SharedPersistenceConfigurationReader(fileDataAccess)
                            .ReadSharedPersistenceConfiguration(sharedPersistenceConfigPath);
                    // Each secure copy is made before its plain field is nulled. Reversing a pair
                    // would pass null to CreateSecureString instead of the password.
                    sharedPersistenceConfiguration.DbUserPasswordSecure = SecureStringHelper.CreateSecureString(sharedPersistenceConfiguration.DbUserPassword);
                    sharedPersistenceConfiguration.DbUserPassword = null;
                    sharedPersistenceConfiguration.QLogsWriterPasswordSecure = SecureStringHelper.CreateSecureString(sharedPersistenceConfiguration.QLogsWriterPassword);
                    sharedPersistenceConfiguration.QLogsWriterPassword = null;
                    sharedPersistenceConfiguration.QLogsReaderPasswordSecure = SecureStringHelper.CreateSecureString(sharedPersistenceConfiguration.QLogsReaderPassword);
                    sharedPersistenceConfiguration.QLogsReaderPassword = null;
                    SharedPersistenceConfig.Set(context, sharedPersistenceConfiguration);
                }
                catch (Exception ex)
                {
                    logger.AppendToLog("Error when reading shared persistence configuration, please check the configuration file");
                    logger.AppendToLog(ex.Message);
                    // The bare throw rethrows the original exception with its stack trace, after
                    // the general message and the exception's own message have been logged.
                    throw;
                }
            }
            else
            {
                logger.AppendToLog("The file " + sharedPersistenceConfigPath + " does not exist");
                throw new Exception("Could not read shared peristence configuration");
            }
        }
    }
}
