namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System.IO;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.OpenSsl;

    /// <summary>
    /// Converts keys to PEM text and back.
    /// </summary>
    public static class AsymmetricKeyHelper
    {
        public static string GetPemFromKey(AsymmetricKeyParameter key)
        {
            using (var writer = new StringWriter())
            {
                var pemWriter = new PemWriter(writer);
                pemWriter.WriteObject(key);
                pemWriter.Writer.Flush();
                return writer.ToString();
            }
        }

        /// <summary>
        /// Reads a public key, or the private (isPrivate) or public half of a key pair.
        /// </summary>
        public static AsymmetricKeyParameter GetKeyFromPem(string pem, bool isPrivate)
        {
            using (var reader = new StringReader(pem))
            {
                var pemObject = new PemReader(reader).ReadObject();
                if (pemObject is AsymmetricCipherKeyPair pair)
                {
                    return isPrivate ? pair.Private : pair.Public;
                }

                return (AsymmetricKeyParameter)pemObject;
            }
        }
    }
}
