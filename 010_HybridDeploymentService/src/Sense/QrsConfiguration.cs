using System.Collections.Generic;
using Garvovex.ServiceUtils.Configuration;

namespace HybridDeploymentService.Sense
{
    /// <summary>
    /// Configuration for QRS access: QRS url, QRS headers and security settings.
    /// </summary>
    public class QrsConfiguration : IQrsConfiguration
    {
        /// <inheritdoc />
        public string Url { get; set; }

        /// <inheritdoc />
        public IDictionary<string, string> Headers { get; set; }

        /// <inheritdoc />
        public CertificateConfiguration ClientCertificate { get; set; }

        /// <inheritdoc />
        public CertificateConfiguration RootCertificate { get; set; }

        /// <inheritdoc />
        public RetryPolicyConfiguration RetryPolicy { get; set; }
    }
}
