namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Creates the client that sends usage data, given the credential fetched for it.
    /// </summary>
    public interface IDataClientFactory
    {
        IDataClient CreateDataClient(IFetchable credential);
    }
}
