/*
 * Fills in the InstallerId of the common server configuration that is passed in and out, reading
 * or creating the id through a QRS configuration manager.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities.FileSystemActivities
{
    public sealed class QrsConfigurationActivity : CodeActivity
    {
        public InOutArgument<RunSetupCommonServerConfiguration> CommonServerConfiguration { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var commonServerConfiguration = CommonServerConfiguration.Get(context);
            var logger = context.GetExtension<ILogger>();
            var qrsConfigurationManager = context.GetExtension<IQrsConfigurationManager>();

            // When no manager is registered as an extension, one is built here from the file
            // system manager extension and the logger, so an InstallerId is still sought.
            if (qrsConfigurationManager == null)
            {
                qrsConfigurationManager = new QrsConfigurationManager(context.GetExtension<IFileSystemManager>(), logger);
            }
            
            var installerId = qrsConfigurationManager.ReadOrCreateInstallerId(true);

            // An empty or null id is only logged. It is still assigned, so the configuration may
            // leave this activity with no InstallerId.
            if (string.IsNullOrEmpty(installerId))
            {
                logger.AppendToLog("QrsConfigurationActivity for silent install: Could not set InstallerId.");
            }

            commonServerConfiguration.InstallerId = installerId;

            CommonServerConfiguration.Set(context, commonServerConfiguration);
        }
    }
}
