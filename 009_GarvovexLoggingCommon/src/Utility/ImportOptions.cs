
/*
 * Command-line options for an import, all optional; Validate checks only the port, and only when
 * one is given.
 */
namespace Garvovex.Logging.Common.Utility
{
    public class ImportOptions : OptionsBase
    {
        [Option('i', "input_file", Required = false)]
        public string InputFile { get; set; }

        [Option('p', "port", Required = false)]
        public string Port { get; set; }

        [Option('o', "output_file", Required = false)]
        public string OutputFile { get; set; }

        [Option("no_compression", Required = false)]
        public string NoCompression { get; set; }

        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            // On failure IsValidPort supplies the message through errorMessage, so none is set
            // here.
            if (!string.IsNullOrEmpty(Port) && !IsValidPort(Port, out errorMessage))
            {
                return false;
            }
            return true;
        }
    }
}
