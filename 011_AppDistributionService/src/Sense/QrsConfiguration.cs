using System.Collections.Generic;

namespace AppDistributionService.Sense
{
    /// <summary>
    /// Settings of section "Qrs": the repository service's address and extra headers.
    /// </summary>
    public class QrsConfiguration
    {
        public string Url { get; set; }

        public IDictionary<string, string> Headers { get; set; }
    }
}
