using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Sense.Entities;
using Garvovex.Burn.Common.Sense.Interfaces;
using Garvovex.Sense.Communication.Security.Certificates;

namespace Garvovex.Burn.Common.Sense
{
    /// <summary>
    /// Removes the product's certificates, those issued by a Garvovex authority, from the store
    /// each kind lives in: client ones from the current user's personal store, server ones from the
    /// machine's personal store, root ones from the machine's trusted roots.
    /// </summary>
    public class CertificateDeleter : ICertificateDeleter
    {
        public IEnumerable<DeleteCertificateResult> DeleteCertificates(CertType certType)
        {
            var store = certType == CertType.Client ? new X509Store(StoreName.My, StoreLocation.CurrentUser)
                : new X509Store(certType == CertType.Root ? StoreName.Root : StoreName.My, StoreLocation.LocalMachine);
            var results = new List<DeleteCertificateResult>();
            try
            {
                store.Open(OpenFlags.ReadWrite);
                foreach (var certificate in store.Certificates.Cast<X509Certificate2>().Where(c => c.Issuer.Contains("Garvovex")).ToList())
                {
                    var result = new DeleteCertificateResult {CertType = certType, Subject = certificate.Subject, Thumbprint = certificate.Thumbprint, Result = ResultEnum.Success};
                    try
                    {
                        store.Remove(certificate);
                    }
                    catch (Exception)
                    {
                        result.Result = ResultEnum.Failure;
                    }
                    results.Add(result);
                }
            }
            finally
            {
                store.Close();
            }
            return results;
        }

        public IEnumerable<DeleteCertificateResult> DeleteAllSenseCertificates()
        {
            return new[] {CertType.Client, CertType.Server, CertType.Root}.SelectMany(DeleteCertificates).ToList();
        }
    }
}
