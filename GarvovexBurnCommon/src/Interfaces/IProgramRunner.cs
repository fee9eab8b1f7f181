using System.Collections.Generic;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IProgramRunner
    {
        int RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, List<string> stdOut, List<string> stdErr);
    }
}
