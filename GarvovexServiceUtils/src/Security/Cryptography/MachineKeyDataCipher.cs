namespace Garvovex.ServiceUtils.Security.Cryptography
{
    using System;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Decrypts values that were protected with the machine's data protection key (Windows DPAPI,
    /// local machine scope), as stored passwords are on Windows.
    /// </summary>
    public class MachineKeyDataCipher
    {
        public string Decrypt(string encrypted)
        {
            var bytes = ProtectedData.Unprotect(Convert.FromBase64String(encrypted), null, DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
