/*
 * Workflow step that writes a "key: value" line to the bootstrapper app's logger at a chosen
 * level, first recording IdString as a footprint when one is given. It does nothing when the app
 * or its logger is absent.
 */
using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class AddLogActivity : CodeActivity
    {
        public InArgument<string> Key { get; set; }
        public InArgument<string> Value { get; set; }

        public InArgument<LogLevel> LogLevel { get; set; }

        public InArgument<string> IdString { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            
            var key = Key.Get(context);
            var value = Value.Get(context);
            var level = LogLevel.Get(context);
            var idString = IdString.Get(context);

            // An unset LogLevel arrives as the enum's zero value, which is replaced by Standard,
            // so the log call never receives a zero level.
            level = level == 0 ? Microsoft.Tools.WindowsInstallerXml.Bootstrapper.LogLevel.Standard : level;

            if (bootstrapperApp != null && bootstrapperApp.Logger!=null)
            {
                
                    // The footprint is written only for a non-empty IdString, and always before
                    // the message line.
                    if (!string.IsNullOrEmpty(idString))
                    {
                       bootstrapperApp.Logger.FootPrint(idString);
                       
                    }

                // For example, Key "Step" and Value "Done" give "Step: Done".
                var logMessage = key + ": " + value;
                bootstrapperApp.Logger.AppendToLog(logMessage, level);
                
              
                 
            }


        }



    }
}
