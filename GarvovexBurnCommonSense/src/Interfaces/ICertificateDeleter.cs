using System.Collections.Generic;
using Garvovex.Burn.Common.Sense.Entities;
using Garvovex.Sense.Communication.Security.Certificates;

namespace Garvovex.Burn.Common.Sense.Interfaces
{
    public interface ICertificateDeleter
    {
        IEnumerable<DeleteCertificateResult> DeleteCertificates(CertType certType);
        IEnumerable<DeleteCertificateResult> DeleteAllSenseCertificates();
    }
}
