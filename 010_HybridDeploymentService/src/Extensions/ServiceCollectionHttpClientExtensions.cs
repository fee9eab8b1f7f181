/*
 * Registers the three typed HTTP clients with the dependency container. Each method checks its
 * arguments, then adds a typed client with its own primary handler and a retry policy built from
 * the matching configuration. The QRS client also gets a base address, default and configured
 * headers plus the fixed XRF header, and a certificate provider and validator resolved from its
 * config. The token and Elastic clients get neither. Each method returns the same collection, so
 * calls can be chained.
 */
using HybridDeploymentService.Elastic;
using HybridDeploymentService.Sense;
using HybridDeploymentService.Token;
using Microsoft.Extensions.DependencyInjection;
using Polly;
using Garvovex.ServiceUtils.Configuration;
using Garvovex.ServiceUtils.Http.Extensions;
using Garvovex.ServiceUtils.Security.Certificates;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace HybridDeploymentService.Extensions
{
    public static partial class ServiceCollectionHttpClientExtensions
    {
        /// <summary>
        /// Header name and value attached to every QRS request through DefaultHeaders.
        /// </summary>
        private const string GarvovexSenseXrfHeader = "X-Garvovex-XrfKey";
        private const string XrfValue = "ichbineinberlinR";

        private static readonly Dictionary<string, string> DefaultHeaders = new Dictionary<string, string>
        {
            { GarvovexSenseXrfHeader, XrfValue }
        };

        public static IServiceCollection AddQrsHttpClient(this IServiceCollection services, IQrsConfiguration config)
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // The retry policy is created once here at registration and shared by every client
            // this registration produces.
            _ = services
                .AddHttpClient<IQrsRestClient, QrsRestClient>(client =>
                {
                    // Runs each time a client is created, applying the configured address and
                    // headers.
                    _ = client
                        .SetBaseAddress(config.Url)
                        .SetDefaultHeaders()
                        .AddHeaders(config.Headers)
                        .AddHeaders(DefaultHeaders);
                })
                .ConfigurePrimaryHttpMessageHandler(serviceProvider =>
                {
                    // Runs when the handler is built, resolving the client certificate and the
                    // root-certificate validator from the service provider at that point.
                    var certificateProvider = GetCertificateProvider(
                        serviceProvider,
                        config.ClientCertificate);

                    var certificateValidator = CreateCertificateValidator(
                        serviceProvider,
                        config.RootCertificate);

                    return new HttpClientHandler()
                        .ConfigureMutualTls(
                            certificateProvider,
                            certificateValidator);
                })
                .AddPolicyHandler(config.RetryPolicy.CreateRetryPolicy());

            return services;
        }

        public static IServiceCollection AddTokenHttpClient(this IServiceCollection services, ITokenRequestConfig config)
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // Same shape as the QRS registration but with no base address, headers or
            // certificates; the retry policy comes from the token request config.
            _ = services
                .AddHttpClient<ITokenRestClient, TokenRestClient>()
                .ConfigurePrimaryHttpMessageHandler(serviceProvider =>
                    new HttpClientHandler()
                        .ConfigureMutualTls(
                            certificateProvider: null,
                            certificateValidator: null))
                .AddPolicyHandler(config.RetryPolicy.CreateRetryPolicy());

            return services;
        }

        public static IServiceCollection AddElasticHttpClient(this IServiceCollection services, IElasticConfiguration config)
        {
            if (services == null)
            {
                throw new ArgumentNullException(nameof(services));
            }

            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            _ = services
                .AddHttpClient<IElasticRestClient, ElasticRestClient>(client =>
                {
                    // Only configured headers are added here; the base address is set later, per
                    // deployment, by ElasticClientFactory.
                    _ = client
                        .AddHeaders(config.Headers);

                    // The timeout is taken in whole seconds; e.g. 30 gives each request a
                    // 30-second limit.
                    client.Timeout = TimeSpan.FromSeconds(config.TimeOutInSeconds);
                })
                .ConfigurePrimaryHttpMessageHandler(serviceProvider =>
                    new HttpClientHandler()
                        .ConfigureMutualTls(
                            certificateProvider: null,
                            certificateValidator: null))
                .AddPolicyHandler(config.RetryPolicy.CreateRetryPolicy());

            return services;
        }

        private static ICertificateValidator CreateCertificateValidator(
            IServiceProvider serviceProvider,
            ICertificateConfiguration rootCertificateConfig)
        {
            var rootCertificateProvider = GetCertificateProvider(
                serviceProvider,
                rootCertificateConfig);

            // With no root certificate provider this returns null instead of a pinned validator.
            return rootCertificateProvider != null
                ? new PinnedCertificateValidator(rootCertificateProvider)
                : (ICertificateValidator)null;
        }
    }
}
