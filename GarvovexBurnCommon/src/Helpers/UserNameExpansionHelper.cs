using System;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Helpers
{
    public class UserNameExpansionHelper : IUserNameExpansionHelper
    {
        /// <summary>
        /// A local account written ".\user" or "user" becomes "MACHINE\user"; other names stay.
        /// </summary>
        public string ExpandUserName(string userName)
        {
            if (string.IsNullOrEmpty(userName) || userName.Contains("@"))
            {
                return userName;
            }

            var parts = userName.Split('\\');
            return parts.Length == 1 || parts[0] == "." ? Environment.MachineName + "\\" + parts[parts.Length - 1] : userName;
        }
    }
}
