/*
 * Outcome of one named connection check: a success flag, a message and optional extra text; the
 * name is fixed at construction.
 */
namespace HybridDeploymentService.Deployments
{
    public class DeploymentConnectionCheckResult
    {
        public DeploymentConnectionCheckResult(string name)
        {
            CheckName = name;
        }

        public string CheckName { get; }

        public bool IsSuccessful { get; set; }

        public string Message { get; set; }

        public string AdditionalInfo { get; set; }
    }
}
