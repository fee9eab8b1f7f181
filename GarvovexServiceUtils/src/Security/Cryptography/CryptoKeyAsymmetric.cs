namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System;
    using System.IO;
    using System.Security.Cryptography;

    /// <summary>
    /// The machine's own RSA key: read from a key file in the local application data folder, or
    /// created there on first use, so what it encrypted can be decrypted after a restart.
    /// </summary>
    public class CryptoKeyAsymmetric : CryptoKey
    {
        public CryptoKeyAsymmetric()
            : base(LoadOrCreate())
        {
        }

        private static RSA LoadOrCreate()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Garvovex");
            var path = Path.Combine(folder, "machine-key.pem");
            var rsa = RSA.Create(2048);
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(folder);
                try
                {
                    // CreateNew: when another process wrote the key first, its key is used.
                    using (var writer = new StreamWriter(new FileStream(path, FileMode.CreateNew)))
                    {
                        writer.Write(rsa.ExportPkcs8PrivateKeyPem());
                    }

                    return rsa;
                }
                catch (IOException) when (File.Exists(path))
                {
                }
            }

            rsa.ImportFromPem(File.ReadAllText(path));
            return rsa;
        }
    }
}
