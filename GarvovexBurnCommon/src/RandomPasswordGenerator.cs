using System.Security;
using System.Security.Cryptography;
using Garvovex.Burn.Common.Constants;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Makes random database passwords of letters and digits, so that none holds a character of
    /// ForbiddenCharacterConstants.
    /// </summary>
    public static class RandomPasswordGenerator
    {
        private const int PasswordLength = 24;
        private const string Characters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        public static SecureString GeneratePassword()
        {
            var password = new SecureString();
            var randomBytes = new byte[PasswordLength];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(randomBytes);
            }
            foreach (var randomByte in randomBytes)
            {
                password.AppendChar(Characters[randomByte % Characters.Length]);
            }
            password.MakeReadOnly();
            return password;
        }
    }
}
