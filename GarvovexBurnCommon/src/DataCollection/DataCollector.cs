using System.Collections.Generic;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.DataCollection
{
    /// <summary>
    /// The usage data of one run, by name. A value registered again replaces the first only
    /// when overwrite is set.
    /// </summary>
    public class DataCollector : IDataCollector
    {
        public IDictionary<string, string> PropertyValues { get; } = new Dictionary<string, string>();

        public void RegisterPropertyValue(string name, string value, bool overwrite = false)
        {
            if (overwrite || !PropertyValues.ContainsKey(name))
            {
                PropertyValues[name] = value;
            }
        }
    }
}
