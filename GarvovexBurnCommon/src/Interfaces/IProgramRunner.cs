using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IProgramRunner
    {
        int RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, List<string> stdOut, List<string> stdErr);
        ProgramRunResult RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, IDictionary<string, string> environmentVariables);
    }
}
