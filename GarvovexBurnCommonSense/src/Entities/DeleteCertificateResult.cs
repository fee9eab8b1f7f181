using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Enums;
using Garvovex.Sense.Communication.Security.Certificates;

namespace Garvovex.Burn.Common.Sense.Entities
{
    public class DeleteCertificateResult : IResult
    {
        public ResultEnum Result { get; set; }
        public CertType CertType { get; set; }
        public string Subject { get; set; }
        public string Thumbprint { get; set; }
    }
}
