/*
 * Sets ResultContainsErrorsOut to true when any result in ResultsIn has a Result of
 * ResultEnum.Failure.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public sealed class ResultsContainErrorsActivity : CodeActivity
    {
        public InArgument<IEnumerable<IResult>> ResultsIn { get; set; }
        public OutArgument<bool> ResultContainsErrorsOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            IEnumerable<IResult> results = ResultsIn.Get(context);
            bool resultsContainErrors = false;

            // A null collection yields false, and so does an empty one because Any finds nothing;
            // Any stops at the first failure it meets.
            if (results != null)
            {
                resultsContainErrors = results.Any(x => x.Result == ResultEnum.Failure);
            }

            ResultContainsErrorsOut.Set(context, resultsContainErrors);
        }
    }
}
