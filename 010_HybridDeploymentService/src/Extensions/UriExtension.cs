/*
 * Tells whether a URI's DNS host matches the given pattern anywhere in it; IP-address hosts never
 * match.
 */
using System;
using System.Text.RegularExpressions;

namespace HybridDeploymentService.Extensions
{
    public static class UriExtension
    {
        public static bool Matches(this Uri uri, string host)
        {
            // E.g. the pattern "svc.local" matches the host "api.svc.local".
            return uri.HostNameType.Equals(UriHostNameType.Dns) &&
                Regex.Match(uri.Host, $".*{host}.*", RegexOptions.Compiled).Success;
        }
    }
}
