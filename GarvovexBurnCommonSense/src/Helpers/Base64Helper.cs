using System;
using System.Text;
using Garvovex.Burn.Common.Extensions;

namespace Garvovex.Burn.Common.Sense.Helpers
{
    public static class Base64Helper
    {
        /// <summary>The UTF-8 text whose bytes the Base64 string holds.</summary>
        public static string DecodeString(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }

        /// <summary>The Base64 form of the text's UTF-8 bytes.</summary>
        public static string EncodeString(string text)
        {
            return text.Base64Encode();
        }
    }
}
