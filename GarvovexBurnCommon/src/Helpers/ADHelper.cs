using System;
using System.DirectoryServices.AccountManagement;

namespace Garvovex.Burn.Common.Helpers
{
    /// <summary>
    /// Finds an account given as DOMAIN\user, user@domain or user: in the machine's own accounts
    /// when the domain is this machine (or missing), otherwise in Active Directory.
    /// </summary>
    public class ADHelper
    {
        public Principal FindUser(string user)
        {
            var parts = user.Split('\\');
            var domain = parts.Length == 2 ? parts[0] : null;
            var name = parts[parts.Length - 1];
            var local = domain == null || domain == "." || domain.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
            var context = local && !name.Contains("@") ? new PrincipalContext(ContextType.Machine) : new PrincipalContext(ContextType.Domain, domain);
            var principal = Principal.FindByIdentity(context, name);
            if (principal == null)
            {
                throw new ArgumentException($"The account {user} was not found.");
            }
            return principal;
        }
    }
}
