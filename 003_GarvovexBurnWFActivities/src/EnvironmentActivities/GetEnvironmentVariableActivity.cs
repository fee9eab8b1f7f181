/*
 * Workflow step that reads one environment variable by name through the ISystemDependencyManager
 * extension and outputs its value as a string.
 */
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.EnvironmentActivities
{
    public class GetEnvironmentVariableActivity : CodeActivity
    {
        public InArgument<string> VariableIn { get; set; }
        public OutArgument<string> EnvironmentValueOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var variable = VariableIn.Get(context);
            var systemDependencyManager = context.GetExtension<ISystemDependencyManager>();
            // The lookup goes through the registered extension, so the value comes from whichever
            // manager the workflow host supplied.
            var value = systemDependencyManager.GetEnvironmentVariable(variable);
            EnvironmentValueOut.Set(context, value);
        }
    }
}
