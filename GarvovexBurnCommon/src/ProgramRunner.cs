using System.Collections.Generic;
using System.Diagnostics;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Runs a program, writes the given commands to its standard input and collects the lines it
    /// writes to standard output and standard error.
    /// </summary>
    public class ProgramRunner : IProgramRunner
    {
        public int RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, List<string> stdOut, List<string> stdErr)
        {
            return RunCommandsUsingProgram(program, arguments, stdinCommands, stdOut, stdErr, null);
        }

        /// <summary>As above, with these variables added to the program's environment (none when null).</summary>
        public int RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, List<string> stdOut, List<string> stdErr, IDictionary<string, string> environmentVariables)
        {
            var startInfo = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            foreach (var variable in environmentVariables ?? new Dictionary<string, string>())
            {
                startInfo.EnvironmentVariables[variable.Key] = variable.Value;
            }
            using (var process = new Process {StartInfo = startInfo})
            {
                process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (stdOut) stdOut.Add(e.Data); };
                process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (stdErr) stdErr.Add(e.Data); };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                foreach (var command in stdinCommands)
                {
                    process.StandardInput.WriteLine(command);
                }
                process.StandardInput.Close();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>As above, returning the exit code with the lines written.</summary>
        public ProgramRunResult RunCommandsUsingProgram(string program, string arguments, List<string> stdinCommands, IDictionary<string, string> environmentVariables)
        {
            var result = new ProgramRunResult { StdOutput = new List<string>(), StdError = new List<string>() };
            result.ExitCode = RunCommandsUsingProgram(program, arguments, stdinCommands, result.StdOutput, result.StdError, environmentVariables);
            return result;
        }
    }
}
