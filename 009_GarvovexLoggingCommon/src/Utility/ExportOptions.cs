/*
 * Command-line options for an export: a required output file plus optional host, level, timestamp
 * range, process name and compression values, all kept as raw strings.
 */
using Garvovex.Logging.Common.Properties;

namespace Garvovex.Logging.Common.Utility
{
    public class ExportOptions : OptionsBase
    {
        [Option('o', "output_file", Required = true)]
        public string OutputFile { get; set; }

        [Option('h', "hostname", Required = false)]
        public string HostName { get; set; }

        [Option('l', "level", Required = false)]
        public string Level { get; set; }

        [Option("to_timestamp", Required = false)]
        public string ToTimestamp { get; set; }

        [Option("from_timestamp", Required = false)]
        public string FromTimestamp { get; set; }

        [Option("process_name", Required = false)]
        public string ProcessName { get; set; }

        [Option("no_compression", Required = false)]
        public string NoCompression { get; set; }

        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // Only the output file is checked here. Level, timestamps and the other filters are
            // passed on unparsed.
            if (string.IsNullOrEmpty(OutputFile))
            {
                errorMessage = Resources.ErrorOutputFileRequired;
                return false;
            }

            return true;
        }
    }
}
