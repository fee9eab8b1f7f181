using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// The names this machine can be reached by, and the one the product was set up with.
    /// </summary>
    public class HostNameHelper : IHostNameHelper
    {
        /// <summary>
        /// The machine name, its fully qualified name and its IPv4 addresses, each once.
        /// </summary>
        public IEnumerable<HostNameEntity> GetAllHostNames()
        {
            var machineName = Dns.GetHostName();
            var entry = Dns.GetHostEntry(machineName);
            return new[] { machineName, entry.HostName }
                .Concat(entry.AddressList.Where(x => x.AddressFamily == AddressFamily.InterNetwork).Select(x => x.ToString()))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Select(x => new HostNameEntity { HostName = x })
                .ToList();
        }

        /// <summary>
        /// The fully qualified name if there is one, else the first name.
        /// </summary>
        public string GetDefaultHostName(List<HostNameEntity> hostNames)
        {
            IPAddress address;
            return hostNames.Select(x => x.HostName).FirstOrDefault(x => x.Contains(".") && !IPAddress.TryParse(x, out address))
                   ?? hostNames.Select(x => x.HostName).FirstOrDefault();
        }

        /// <summary>
        /// The name of the product's server certificate in the machine's store, or null.
        /// </summary>
        public string GetHostNameFromCertificate()
        {
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                return store.Certificates.Cast<X509Certificate2>().Where(x => x.Issuer.Contains("Garvovex") && x.Issuer != x.Subject)
                    .Select(x => x.GetNameInfo(X509NameType.DnsName, false)).FirstOrDefault();
            }
            finally
            {
                store.Close();
            }
        }

        /// <summary>
        /// The host name the product was set up with, or null: the CreateHostCfg custom action
        /// writes it, Base64-encoded, to Host.cfg in the product's configuration folder.
        /// </summary>
        public string GetHostNameFromFile()
        {
            var path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + FileConstants.HOST_CONFIG_FILE_NAME;
            return File.Exists(path) ? Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(path).Trim())) : null;
        }
    }
}
