using System;
using System.Text;

namespace Garvovex.Burn.Common.Extensions
{
    public static class StringExtensions
    {
        /// <summary>The Base64 form of the text's UTF-8 bytes.</summary>
        public static string Base64Encode(this string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
    }
}
