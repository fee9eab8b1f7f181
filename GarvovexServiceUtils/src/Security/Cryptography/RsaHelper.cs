namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System.Security.Cryptography;
    using Org.BouncyCastle.Crypto;
    using Org.BouncyCastle.Crypto.Parameters;
    using Org.BouncyCastle.Security;

    public static class RsaHelper
    {
        /// <summary>
        /// Turns a BouncyCastle RSA private key into a .NET <see cref="RSA"/> key.
        /// </summary>
        public static RSA GetRsaPrivateKey(AsymmetricKeyParameter privateKey)
        {
            var rsa = RSA.Create();
            rsa.ImportParameters(DotNetUtilities.ToRSAParameters((RsaPrivateCrtKeyParameters)privateKey));
            return rsa;
        }
    }
}
