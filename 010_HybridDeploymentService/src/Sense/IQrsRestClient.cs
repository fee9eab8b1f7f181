/*
 * Asynchronous REST client contract for rule evaluation, license lookup and reading the server
 * cluster id.
 */
namespace HybridDeploymentService.Sense
{
    using HybridDeploymentService.Sense.Model;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IQrsRestClient
    {
        /// <summary>
        /// Returns a client, so setting headers can be chained into the following call.
        /// </summary>
        IQrsRestClient SetHeaders(IDictionary<string, string> headers);

        Task<RulesEvaluationResponse> EvaluateRules(RulesEvaluationRequest request);

        Task<SenseLicense> GetLicense();

        Task<string> GetServerClusterId();
    }
}
