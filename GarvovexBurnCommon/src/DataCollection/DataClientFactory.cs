// Plain stand-in: the usage-data service this class would reach is not rebuilt (see the README).
using System;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.DataCollection
{
    /// <summary>
    /// Would create the client of the maker's usage-data queue for the fetched credential. That
    /// service is not part of this program and is not rebuilt: no client is created, and
    /// CollectDataHelper logs the refusal.
    /// </summary>
    public class DataClientFactory : IDataClientFactory
    {
        public DataClientFactory(IBurnLogger logger)
        {
        }

        public IDataClient CreateDataClient(IFetchable credential)
        {
            throw new NotSupportedException("The usage-data queue is not available here.");
        }
    }
}
