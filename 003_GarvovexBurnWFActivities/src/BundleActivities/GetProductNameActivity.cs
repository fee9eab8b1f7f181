/*
 * Workflow step that outputs the product name from the bootstrapper app's product configuration.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.BundleActivities
{
    public class GetProductNameActivity : CodeActivity
    {
        public OutArgument<string> ProductName { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var bootstrapperApp = context.GetExtension<IBootstrapperApp>();
            // The output is an empty string when no IBootstrapperApp extension is registered.
            string productName = string.Empty;
            if (bootstrapperApp != null)
            {

                productName = bootstrapperApp.ProductConfiguration.ProductName;
            }
            ProductName.Set(context, productName);
        }
    }
}
