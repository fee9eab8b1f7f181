// Stand-in for System.Configuration.DpapiProtectedConfigurationProvider (the provider behind the name
// "DataProtectionConfigurationProvider"), which Mono leaves unimplemented: it throws on save and would
// leave the config file without the protected section. The section's XML is encrypted with
// ProtectedData at machine scope (Mono's own implementation keeps the key under /usr/share/.mono) and
// stored as base64 in an EncryptedData element. A program maps the provider name to this type in its
// .config file (configProtectedData).
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace DpapiProtectedConfiguration
{
    public class DpapiProtectedConfigurationProvider : ProtectedConfigurationProvider
    {
        /// <summary>Machine protection, the provider's default.</summary>
        private const DataProtectionScope Scope = DataProtectionScope.LocalMachine;

        public override XmlNode Encrypt(XmlNode node)
        {
            var cipher = ProtectedData.Protect(Encoding.UTF8.GetBytes(node.OuterXml), null, Scope);
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml("<EncryptedData><CipherData><CipherValue>" + Convert.ToBase64String(cipher) + "</CipherValue></CipherData></EncryptedData>");
            return document.DocumentElement;
        }

        public override XmlNode Decrypt(XmlNode encryptedNode)
        {
            var value = encryptedNode.SelectSingleNode("//CipherValue")?.InnerText
                ?? throw new ConfigurationErrorsException("No CipherValue in the protected section.");
            var document = new XmlDocument { PreserveWhitespace = true };
            document.LoadXml(Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, Scope)));
            return document.DocumentElement;
        }
    }
}
