using Garvovex.Burn.Common.Enums;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>
    /// Outcome of a database connection test.
    /// </summary>
    public class DbConnectionTestResult
    {
        public ConnectionTestResultEnum ConnectionTestResult { get; set; }
        public string ConnectionTestErrorMessage { get; set; }
    }
}
