namespace Garvovex.ServiceUtils.Http.Extensions
{
    using System.Net.Http;
    using Garvovex.ServiceUtils.Security.Certificates;

    public static class HttpClientHandlerExtensions
    {
        /// <summary>
        /// Presents the provider's client certificate and checks the server's certificate with the
        /// validator; either may be null, which leaves the handler's default.
        /// </summary>
        public static HttpClientHandler ConfigureMutualTls(this HttpClientHandler handler, ICertificateProvider certificateProvider, ICertificateValidator certificateValidator)
        {
            if (certificateProvider != null)
            {
                handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                handler.ClientCertificates.Add(certificateProvider.GetCertificate());
            }

            if (certificateValidator != null)
            {
                handler.ServerCertificateCustomValidationCallback = (message, certificate, chain, errors) => certificateValidator.Validate(certificate, chain, errors);
            }

            return handler;
        }
    }
}
