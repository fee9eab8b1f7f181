/*
 * Workflow step that gets the current Windows user name, including its domain, from the
 * ISystemDependencyManager extension and outputs it as a string.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.EnvironmentActivities
{
    public sealed class GetUserNameWithDomainActivity : CodeActivity
    {
        public OutArgument<string> UserNameWithDomainOutArgument { get; set; }


        protected override void Execute(CodeActivityContext context)
        {
            // The ISystemDependencyManager extension has to be registered with the workflow host
            // before this step runs.
            var systemDependencyManager = context.GetExtension<ISystemDependencyManager>();
            var userNameWithDomain = systemDependencyManager.GetCurrentWindowsUserNameWithDomain();
            UserNameWithDomainOutArgument.Set(context, userNameWithDomain);
        }
    }
}
