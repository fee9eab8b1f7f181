using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Moves text into and out of a SecureString. A null text gives null and so does a null
    /// SecureString.
    /// </summary>
    public static class SecureStringHelper
    {
        public static SecureString CreateSecureString(this string text)
        {
            if (text == null)
            {
                return null;
            }
            var secureString = new SecureString();
            foreach (var character in text)
            {
                secureString.AppendChar(character);
            }
            secureString.MakeReadOnly();
            return secureString;
        }

        public static string ConvertSecureStringToString(SecureString secureString)
        {
            if (secureString == null)
            {
                return null;
            }
            var pointer = IntPtr.Zero;
            try
            {
                pointer = Marshal.SecureStringToGlobalAllocUnicode(secureString);
                return Marshal.PtrToStringUni(pointer);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }
    }
}
