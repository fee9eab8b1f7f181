using System;
using System.DirectoryServices.AccountManagement;
using System.Threading.Tasks;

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

        /// <summary>
        /// Starts looking up the machine's Administrators group in the background, so that the
        /// first membership check of the run does not wait for the directory.
        /// </summary>
        public void PreFetchAdministratorsGroup()
        {
            Task.Run(() =>
            {
                using (var context = new PrincipalContext(ContextType.Machine))
                {
                    GroupPrincipal.FindByIdentity(context, IdentityType.Sid, "S-1-5-32-544")?.Dispose();
                }
            });
        }
    }
}
