using System;
using Microsoft.Extensions.DependencyInjection;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Security.Certificates;
using Garvovex.ServiceUtils.Services;

namespace HybridDeploymentService.Extensions
{
    public static partial class ServiceCollectionHttpClientExtensions
    {
        /// <summary>
        /// The configured certificate from the registered certificates service; null when none is
        /// configured.
        /// </summary>
        private static ICertificateProvider GetCertificateProvider(
            IServiceProvider serviceProvider,
            ICertificateConfiguration certificateConfig)
        {
            return serviceProvider.GetRequiredService<CertificatesProviderService>().GetProvider(certificateConfig);
        }
    }
}
