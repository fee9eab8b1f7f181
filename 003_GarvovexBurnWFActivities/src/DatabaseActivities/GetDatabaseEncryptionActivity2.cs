/*
 * Workflow step that asks an IEncryptionDetector extension how the PostgreSQL data directory is
 * secured and outputs the answer as an EncryptionEnum. Md5 is checked before Trust. The output
 * stays NotSet when neither check matches, when no detector is registered, or when detection
 * throws.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.DatabaseActivities
{
    public class GetDatabaseEncryptionActivity2:CodeActivity
    {
        public InArgument<string> PostgreDatabaseDir { get; set; }
        public OutArgument<EncryptionEnum> EncryptionOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var encryption = EncryptionEnum.NotSet;
            var logger = context.GetExtension<IBurnLogger>();
            var encryptionDetector = context.GetExtension<IEncryptionDetector>();
            var databasePath = PostgreDatabaseDir.Get(context);

            if (encryptionDetector != null)
            {
                try
                {
                    // Order matters here: Trust is only tested in the else branch, so when both
                    // checks would be true the result is Md5.
                    if (encryptionDetector.EncryptionIsMd5(databasePath))
                    {
                        encryption = EncryptionEnum.Md5;
                    }
                    else if (encryptionDetector.EncryptionIsTrust(databasePath))
                    {
                        encryption = EncryptionEnum.Trust;
                    }
                }
                catch (Exception e)
                {
                    // The exception is logged and swallowed, so the workflow carries on with
                    // whatever value was set before the failure, normally NotSet.
                    logger.AppendToLog("Failed to retrieve encryption information. " + e.Message);
                }
            }
            EncryptionOut.Set(context, encryption);
        }
    }
}
