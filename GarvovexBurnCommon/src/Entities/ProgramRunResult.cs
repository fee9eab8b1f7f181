using System.Collections.Generic;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// How a program run by ProgramRunner ended, with the lines it wrote.
    /// </summary>
    public class ProgramRunResult
    {
        public int ExitCode { get; set; }

        public List<string> StdOutput { get; set; }

        public List<string> StdError { get; set; }
    }
}
