/*
 * Reports through PatchExistsOut whether a fixed uninstall registry key exists under
 * HKEY_LOCAL_MACHINE, leaving the check to SystemDependencyManager.RegistryKeyExists.
 */
using System.Activities;
using Microsoft.Win32;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities
{
    public class PatchExistsActivity : CodeActivity
    {
        public OutArgument<bool> PatchExistsOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var manager = new SystemDependencyManager();
            // The path sits under Wow6432Node, the 32-bit registry view on 64-bit Windows.
            const string keyName = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\GarvovexSenseEnterprisePatch";
            var patchExists = manager.RegistryKeyExists(Registry.LocalMachine, keyName);
            PatchExistsOut.Set(context, patchExists);
            return;
        }        
    }
}
