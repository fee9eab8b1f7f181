/*
 * Decides whether the local database is reachable over the network. It reads the host name from a
 * file, then requires that the database at PGPath listens on that host and accepts connections
 * from every local IP address. DbIsOpen is true only when both checks pass.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class CheckDbListenerActivity : CodeActivity
    {
        public InArgument<string> PGPath { get; set; }
        public OutArgument<bool> DbIsOpen { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            IDatabaseConfigHelper dbconfhelper = context.GetExtension<IDatabaseConfigHelper>();
            IHostHelper hhelper = context.GetExtension<IHostHelper>();
            string localHost = context.GetExtension<IHostNameHelper>().GetHostNameFromFile();
            // With no host name from the file the activity returns before setting DbIsOpen, so the
            // bound variable keeps whatever value it already had.
            if (string.IsNullOrEmpty(localHost)) return;
            List<string> hostAddresses = hhelper.GetLocalIpAddressesString();
            string pgPath = PGPath.Get(context);

            if (!dbconfhelper.DatabaseListensOn(pgPath, localHost))
            {
                DbIsOpen.Set(context, false);
                return;
            }
            if (!hostAddresses.All(x => dbconfhelper.DatabaseAcceptsConnectionsFrom(pgPath, x)))
            {
                DbIsOpen.Set(context, false);
                return;
            }
            DbIsOpen.Set(context, true);
        }
    }
}
