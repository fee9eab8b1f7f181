using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Sense
{
    /// <summary>
    /// Before an upgrade: the product's root certificate (issued by Garvovex, in the machine's
    /// root store) must be there, and on the central node it must hold its private key, since
    /// the central node signs the other nodes' certificates with it.
    /// </summary>
    public class CertificateValidator
    {
        private readonly FlowTools _flowTools;
        private readonly bool _isCentralNode;

        public CertificateValidator(FlowTools flowTools, bool isCentralNode)
        {
            _flowTools = flowTools;
            _isCentralNode = isCentralNode;
        }

        public List<ValidationMessageEntity> ValidateGarvovexSenseRootCertificates()
        {
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                var roots = store.Certificates.Cast<X509Certificate2>().Where(x => x.Issuer.Contains("Garvovex")).ToList();
                if (roots.Count == 0)
                {
                    return Error("No root certificate of the product was found in the machine's root store.");
                }

                if (_isCentralNode && !roots.Any(x => x.HasPrivateKey))
                {
                    return Error("The product's root certificate on this central node has no private key.");
                }

                return new List<ValidationMessageEntity>();
            }
            finally
            {
                store.Close();
            }
        }

        private List<ValidationMessageEntity> Error(string message)
        {
            _flowTools.BurnLogger.AppendToLog(message);
            return new List<ValidationMessageEntity> { new ValidationMessageEntity { MessageType = MessageTypeEnum.ERROR, Message = message } };
        }
    }
}
