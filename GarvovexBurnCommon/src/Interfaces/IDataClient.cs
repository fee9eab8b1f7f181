using System.Collections.Generic;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Sends the collected usage data of an installer run.
    /// </summary>
    public interface IDataClient
    {
        void SendData(IDictionary<string, string> propertyValues);
    }
}
