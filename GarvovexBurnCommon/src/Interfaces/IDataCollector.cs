using System.Collections.Generic;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Collects the usage data of an installer run.
    /// </summary>
    public interface IDataCollector
    {
        void RegisterPropertyValue(string name, string value, bool overwrite = false);
        IDictionary<string, string> PropertyValues { get; }
    }
}
