/*
 * Provides the host name that the host name extension reads from a certificate, falling back to an
 * empty string.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class GetHostNameFromCertificate : CodeActivity
    {
        public OutArgument<string> HostNameOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            IHostNameHelper h = context.GetExtension<IHostNameHelper>();

            string hostname = String.Empty;
            try
            {
                // Both a null result and any exception become String.Empty, so HostNameOut is
                // never null.
                hostname = h.GetHostNameFromCertificate() ?? String.Empty;
            }
            catch (Exception)
            {
                // ignored
            }

            HostNameOut.Set(context, hostname);
        }
    }
}
