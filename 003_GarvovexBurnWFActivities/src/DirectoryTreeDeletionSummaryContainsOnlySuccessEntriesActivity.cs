/*
 * Sets SummaryContainsOnlySuccessOut to true when every result in a directory tree deletion
 * summary is Success.
 */
using System.Activities;
using System.Linq;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.WF.Activities
{
    public class DirectoryTreeDeletionSummaryContainsOnlySuccessEntriesActivity : CodeActivity
    {
        public InArgument<DirectoryTreeDeletionSummaryEntity> SummaryToScan { get; set; }

        public OutArgument<bool> SummaryContainsOnlySuccessOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var summaryToScan = SummaryToScan.Get(context);
            // A null summary yields false. A summary with an empty Results collection yields true,
            // because All returns true when there are no elements.
            var collectionContainsOnlySuccess = false;

            if(summaryToScan != null)
            {
                collectionContainsOnlySuccess = summaryToScan.Results.All(x => x.Result == ResultEnum.Success);
            }

            SummaryContainsOnlySuccessOut.Set(context, collectionContainsOnlySuccess);
        }
    }
}
