using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using HybridDeploymentService.Crypto;
using Xunit;

namespace HybridDeploymentService.Tests
{
    /// <summary>
    /// The client secret encryption that 010's jobs rest on.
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
