using System.Activities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{

   
    /// <summary>
    /// Ask the bootstrapper app to cancel the operation and return its answer
    /// </summary>
    public class HandleCancelActivity : CodeActivity
    {

        public OutArgument<bool> Result { set; get; }
        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            // With no bootstrapper app, Result is never set and keeps its default of false.
            if (bootstrapperApp != null)
            {
                var result = bootstrapperApp.Cancel();
                Result.Set(context, result);
               
            }
        }
    }
}
