using System.Collections.Generic;

namespace AppDistributionService.Deployments
{
    /// <summary>
    /// Settings of section "HybridDeployment": where the hybrid deployment service (010) is, and
    /// the headers sent with each call (such as the x-garvovex-user it checks access for).
    /// </summary>
    public class HybridDeploymentConfiguration
    {
        public string Url { get; set; }

        public IDictionary<string, string> Headers { get; set; }
    }
}
