/*
 * Opens the address that GetQmcAddress returns for "localhost". Its absolute URI is handed to the
 * system dependency extension as a shell-execute process with a normal window.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities
{
    public class ExecuteProcessActivity : CodeActivity
    {
        protected override void Execute(CodeActivityContext context)
        {
            IHostHelper hostHelper = context.GetExtension<IHostHelper>();
            ISystemDependencyManager systemManager = context.GetExtension<ISystemDependencyManager>();

            Uri uri = hostHelper.GetQmcAddress("localhost");

            systemManager.StartShellExecuteProcess(uri.AbsoluteUri, System.Diagnostics.ProcessWindowStyle.Normal, true);
        }
    }
}
