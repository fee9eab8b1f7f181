/*
 * Collects all host names from the host name helper extension into a list for PredefinedHostNames
 * and logs what was found.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.HostNameActivities
{
    public class GetHostsActivity : CodeActivity
    {
        public OutArgument<List<HostNameEntity>> PredefinedHostNames { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var hostNameHelper = context.GetExtension<IHostNameHelper>();
            var logger = context.GetExtension<IBurnLogger>();
            var hostNames = hostNameHelper.GetAllHostNames();
            // A null result becomes an empty list, so the output is never null. The output is set
            // before any logging.
            var hostNamesList = hostNames != null ? hostNames.ToList() : new List<HostNameEntity>();
            PredefinedHostNames.Set(context, hostNamesList);

            // Names are joined by single spaces, so hosts a and b are logged as "HostUris
            // detected: a b".
            if (hostNamesList.Any())
                logger.AppendToLog("HostUris detected: " + string.Join(" ", hostNamesList.Select(x => x.HostName)));
            else
                logger.AppendToLog("No HostUris could be detected.");
        }
    }
}
