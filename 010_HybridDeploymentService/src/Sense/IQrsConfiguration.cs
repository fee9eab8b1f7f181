/*
 * Connection settings for the QRS client: its URL, extra headers, a client certificate and a root
 * certificate of one shared type, and a retry policy.
 */
namespace HybridDeploymentService.Sense
{
    using Garvovex.ServiceUtils.Configuration;
    using System.Collections.Generic;

    public interface IQrsConfiguration
    {
        string Url { get; set; }
        IDictionary<string, string> Headers { get; set; }
        CertificateConfiguration ClientCertificate { get; set; }
        CertificateConfiguration RootCertificate { get; set; }
        RetryPolicyConfiguration RetryPolicy { get; set; }
    }
}
