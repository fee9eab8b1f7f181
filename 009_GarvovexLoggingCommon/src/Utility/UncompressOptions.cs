
/*
 * Command-line options naming the input and output file for uncompression. Validate accepts every
 * value and returns an empty message.
 */
namespace Garvovex.Logging.Common.Utility
{
    public class UncompressOptions : OptionsBase
    {
        [Option('i', "input_file", Required = true)]
        public string InputFile { get; set; }

        [Option('o', "output_file", Required = true)]
        public string OutputFile { get; set; }

        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            return true;
        }
    }
}
