using System.Collections.Generic;

namespace AppDistributionService.DistributionEvaluation
{
    /// <summary>
    /// One answer per deployment asked about.
    /// </summary>
    public class DistributionRulesEvaluationResponses : List<DistributionRulesEvaluationResponse>
    {
    }
}
