using System;
using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>A service that failed to start, and why.</summary>
    public class HandleServiceStartResult
    {
        public Exception Exception { get; set; }
        public string FailingService { get; set; }
        public MsiServiceStartupEnum MsiServiceStartupEnum { get; set; }
    }
}
