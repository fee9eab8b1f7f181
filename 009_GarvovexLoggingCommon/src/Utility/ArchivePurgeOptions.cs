/*
 * Command-line options for an archive and purge run, with a required cutoff and an optional hours
 * value. Validate accepts them only when the base class check passes for Cutoff.
 */
using Garvovex.Logging.Common.Properties;

namespace Garvovex.Logging.Common.Utility
{
    public class ArchivePurgeOptions : OptionsBase
    {
        [Option('c', "cutoff", Required = true)]
        public string Cutoff { get; set; }

        [Option("hours")]
        public string Hours { get; set; } = "";

        public override bool Validate(out string errorMessage)
        {
            errorMessage = string.Empty;

            if (!IsValidPositiveIntegralSettings(Cutoff))
            {
                errorMessage = Resources.ErrorArchivePurgeCutoffTime;
                return false;
            }

            return true;
        }
    }
}
