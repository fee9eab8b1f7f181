/*
 * Gets a host name from the host name helper extension's file lookup and outputs it exactly as
 * returned, null included, with no logging or checks.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.HostNameActivities
{
    public class GetHostnameFromHostfileActivity : CodeActivity
    {
        public OutArgument<string> Hostname { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var hostFileHelper = context.GetExtension<IHostNameHelper>();
            var hostName = hostFileHelper.GetHostNameFromFile();
            Hostname.Set(context, hostName);
        }
    }
}
