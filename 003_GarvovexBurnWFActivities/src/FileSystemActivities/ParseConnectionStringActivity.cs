/*
 * Builds a SharedPersistenceConfiguration from the connection string supplied by the repository
 * app config helper extension and writes it to the output. Host, user name and SSL mode are copied
 * as they are.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.Config.SharedPersistence;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public class ParseConnectionStringActivity : CodeActivity
    {
        public InArgument<string> InstallDir { get; set; }

        public OutArgument<SharedPersistenceConfiguration> SharedPersistenceConfiguration { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var connectionStringExtension = context.GetExtension<IRepositoryAppConfigHelper>();
            var connectionString = connectionStringExtension.GetConnectionString();
            // The port goes through Convert.ToInt32, so it always leaves as an int. The password
            // is handed to SecureStringHelper and is stored only in the secure field of the new
            // object.
            var sharedPersistenceConfiguration = new SharedPersistenceConfiguration
            {
                DbHost = connectionString.DbHost,
                DbPort = Convert.ToInt32(connectionString.DbPort),
                DbUserName = connectionString.DbUserName,
                DbUserPasswordSecure = SecureStringHelper.CreateSecureString(connectionString.DbUserPassword),
                DbSslMode = connectionString.DbSslMode
            };

            SharedPersistenceConfiguration.Set(context, sharedPersistenceConfiguration);
        }
    }
}
