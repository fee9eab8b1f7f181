/*
 * Asks the host name helper extension to pick a default host name from the given list and outputs
 * it. A null answer is turned into an empty string, so later steps never receive null.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.HostNameActivities
{
    public class GetDefaultHostName2Activity : CodeActivity
    {
        public InArgument<List<HostNameEntity>> HostNames { get; set; }
        public OutArgument<String> DefaultHostNameOut { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var hostNameHelper = context.GetExtension<IHostNameHelper>();
            var hostNames = HostNames.Get(context);

            string defaultHostName = hostNameHelper.GetDefaultHostName(hostNames) ?? string.Empty;
            DefaultHostNameOut.Set(context, defaultHostName);
        }
    }
}
