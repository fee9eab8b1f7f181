/*
 * Reads a user comparison result that an earlier fetch stored under the key "userCompare" in the
 * async fetch extension, and copies its UsersAreEqual flag to the output. The activity does not
 * run a comparison itself.
 */
using System.Activities;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class FetchUserCompareResultActivity : CodeActivity
    {
        public OutArgument<bool> UsersAreEqual { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var result = context.GetExtension<IAsyncFetchHelper>().GetFetchedItem<UserCompareResult>("userCompare");
            if (result != null)
            {
                UsersAreEqual.Set(context, result.UsersAreEqual);
                return;
            }

            // No result found. Safest would be a true response
            UsersAreEqual.Set(context, true);

        }
    }
}
