using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace QdcCatalogService.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Protects the text with the Windows data protection key of <paramref name="scope"/>, as
        /// MachineKeyDataCipher reads it back; elsewhere no such key exists and no cipher is set,
        /// so the text stays as it is.
        /// </summary>
        public static string Encrypt(this string text, DataProtectionScope scope)
        {
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return text;
            }

            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, scope));
        }
    }
}
