using System;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Garvovex.ServiceUtils.Security.Certificates;
using HybridDeploymentService.Crypto;
using Xunit;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// The client secret encryption and the pinned root check that 010's jobs rest on.
    /// </summary>
    public class SecurityTests
    {
        [Fact]
        public void EncryptionService_EncryptsWithTheConfiguredCertificate_AndGivesEmptyForForeignData()
        {
            var service = new EncryptionService(Configuration(CreateSelfSigned("CN=secrets")));
            var other = new EncryptionService(Configuration(CreateSelfSigned("CN=other")));

            var encrypted = service.Encrypt("client-secret");

            Assert.NotEqual("client-secret", encrypted);
            Assert.Equal("client-secret", service.Decrypt(encrypted));
            Assert.Equal(string.Empty, other.Decrypt(encrypted));
        }

        [Fact]
        public void PinnedCertificateValidator_TrustsOnlyCertificatesIssuedUnderThePinnedRoot()
        {
            using (var rootKey = RSA.Create(2048))
            using (var leafKey = RSA.Create(2048))
            {
                var rootRequest = new CertificateRequest("CN=root", rootKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                rootRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                var root = rootRequest.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
                var leaf = new CertificateRequest("CN=server", leafKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                    .Create(root, DateTimeOffset.UtcNow.AddHours(-1), DateTimeOffset.UtcNow.AddHours(1), new byte[] { 1, 2, 3, 4 });
                var validator = new PinnedCertificateValidator(new CertificateProvider(() => root));

                Assert.True(validator.Validate(leaf, null, SslPolicyErrors.RemoteCertificateChainErrors));
                Assert.False(validator.Validate(CreateSelfSigned("CN=server"), null, SslPolicyErrors.None));
            }
        }

        private static X509Certificate2 CreateSelfSigned(string subject)
        {
            var key = RSA.Create(2048);
            return new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
        }

        private static EncryptionConfiguration Configuration(X509Certificate2 certificate)
        {
            var certificatePath = Path.GetTempFileName();
            var keyPath = Path.GetTempFileName();
            File.WriteAllText(certificatePath, certificate.ExportCertificatePem());
            File.WriteAllText(keyPath, certificate.GetRSAPrivateKey().ExportPkcs8PrivateKeyPem());
            return new EncryptionConfiguration { Enable = true, Certificate = certificatePath, Key = keyPath };
        }
    }
}
