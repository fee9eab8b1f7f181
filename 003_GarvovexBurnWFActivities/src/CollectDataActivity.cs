/*
 * Gathers the logger, fetch helper, client factory and collector registered as workflow extensions
 * and runs one data collection through CollectDataHelper each time the activity executes.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Sense.DataCollection;

namespace Garvovex.Burn.WF.Activities
{
    public class CollectDataActivity : CodeActivity
    {
        protected override void Execute(CodeActivityContext context)
        {
            var logger = context.GetExtension<IBurnLogger>();
            var fetcher = context.GetExtension<IAsyncFetchHelper>();
            var factory = context.GetExtension<IDataClientFactory>();
            var collector = context.GetExtension<IDataCollector>();
            // Text the helper wants logged is routed to the logger's AppendToLog.
            var collectionHelper = new CollectDataHelper(fetcher, collector, factory, s => logger.AppendToLog(s));

            collectionHelper.CollectData();
        }
    }
}
