/*
 * Reports whether the repository database Windows service is installed by asking the system
 * dependency extension about a fixed service name.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class DetectDatabaseServiceActivity : CodeActivity
    {
        public OutArgument<bool> DatabaseServiceExists { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            ISystemDependencyManager sdManager = context.GetExtension<ISystemDependencyManager>();
            // GetExtension returns null when no such extension is registered. In that case the
            // activity throws an exception with no message.
            if (sdManager == null)
            {
                throw new Exception();
            }

            bool installed = sdManager.ServiceIsInstalled("GarvovexSenseRepositoryDatabase");
            DatabaseServiceExists.Set(context, installed);
        }
    }
}
