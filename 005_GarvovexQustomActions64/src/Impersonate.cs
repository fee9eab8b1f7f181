/*
 * Runs a caller-supplied function under another Windows account and returns its result.
 * ImpersonateUser first reverts the thread to its own identity and logs on with the given
 * credentials through LogonUser. It then duplicates that token at impersonation level and wraps
 * the copy in a WindowsIdentity. The private overload impersonates, invokes the function and
 * undoes the impersonation. The finally block closes both native handles, and the current user
 * name is logged before, during and after so the identity switch can be traced.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.QustomActions64
{
    public class Impersonate
    {
        private readonly ILogger _logger;
        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;
        private const int SECURITY_IMPERSONATION = 2;

        /// <param name="logger">The logger.</param>
        public Impersonate(ILogger logger)
        {
            _logger = logger;
        }
        /// <summary>
        /// This method impersonates the user, so he can get access to
        /// his normally inaccessile resources
        /// </summary>
        /// <param name="domainName">Name of the domain name.</param>
        /// <param name="userName">Name of the user name.</param>
        /// <param name="password">The password.</param>
        /// <param name="func">The func.</param>
        /// <exception cref="System.Exception">Failed to terminate impersonation.</exception>
        public T ImpersonateUser<T>(string domainName, string userName, string password, Func<T> func)
            where T : class
        {
            // Both handles start at IntPtr.Zero, so the finally block can tell which ones were
            // opened and close only those.
            var tokenHandle = IntPtr.Zero;
            var impersonationToken = IntPtr.Zero;

            try
            {
                // RevertToSelf drops any impersonation already on the thread, so the logon and the
                // "before" log line start from the process identity.
                if (!RevertToSelf())
                    throw new System.Exception("Failed to terminate impersonation.");

                _logger.AppendToLog("Before impersonation: " + GetCurrentUserName());

                // LogonUser returns non-zero on success. A zero return throws nothing and falls
                // through to the null return below.
                if (LogonUser(userName, domainName, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, ref tokenHandle) != 0)
                {
                    impersonationToken = CreateNewAccessToken(tokenHandle, SECURITY_IMPERSONATION, impersonationToken);
                    var impersonatedUser = new WindowsIdentity(impersonationToken);
                    return ImpersonateUser(impersonatedUser, func);
                }
            }
            catch (Win32Exception)
            {
                // Win32Exceptions, such as the one from a failed DuplicateToken, propagate
                // unchanged. Any other exception is replaced by a Win32Exception built from the
                // last Win32 error code, and the original exception is not kept.
                throw;
            }
            catch
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            finally
            {
                if (tokenHandle != IntPtr.Zero)
                    CloseHandle(tokenHandle);

                if (impersonationToken != IntPtr.Zero)
                    CloseHandle(impersonationToken); 

                // This line is logged in finally, so it runs whether the function returned, threw,
                // or the logon failed.
                _logger.AppendToLog("After finished impersonation: " + GetCurrentUserName());
            }

            // Reached only when LogonUser fails, so callers receive null and must treat it as a
            // failed logon.
            return null;
        }

        private static string GetCurrentUserName()
        {
            var currentIdentity = WindowsIdentity.GetCurrent();
            return currentIdentity == null ? string.Empty : currentIdentity.Name;
        }

        private static string GetCurrentUserName(TokenAccessLevels tokenAccessLevel)
        {
            var currentIdentity = WindowsIdentity.GetCurrent(tokenAccessLevel);
            return currentIdentity == null ? string.Empty : currentIdentity.Name;
        }

        private IntPtr CreateNewAccessToken(IntPtr token, int securityImpersonation, IntPtr tokenDuplicate)
        {
            // DuplicateToken returns non-zero on success and fills tokenDuplicate. The copy is
            // returned so the caller can close it in its own finally block.
            if (DuplicateToken(token, securityImpersonation, ref tokenDuplicate) != 0)
                return tokenDuplicate;

            _logger.AppendToLog("DuplicateToken() failed with error code: " + Marshal.GetLastWin32Error());
            throw new Win32Exception(Marshal.GetLastWin32Error());
        }

        private T ImpersonateUser<T>(WindowsIdentity impersonatedUser, Func<T> func)
            where T : class
        {
            // Disposing the context at the end of the using block also ends the impersonation when
            // func throws, because the explicit Undo below is then skipped.
            using (var impersonationContext = impersonatedUser.Impersonate())
            {
                _logger.AppendToLog(string.Concat("Impersonation success: UserName: ", GetCurrentUserName(TokenAccessLevels.MaximumAllowed)));

                var results = func.Invoke();

                impersonationContext.Undo();
                _logger.AppendToLog("Impersonation undone.");

                return results;
            }
        }

        [DllImportAttribute("advapi32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool RevertToSelf();

        [DllImport("advapi32.dll")]
        public static extern int LogonUser(string lpszUserName, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        [DllImport("advapi32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int DuplicateToken(IntPtr hToken, int impersonationLevel, ref IntPtr hNewToken);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool CloseHandle(IntPtr handle);
    }
}
