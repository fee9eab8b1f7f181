using System;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.DataCollection
{
    /// <summary>
    /// Sends the usage data collected during an installer run, with the credential that was
    /// fetched in the background under "sqsCredential". Without a credential nothing is sent.
    /// Failures are logged and never stop the installer.
    /// </summary>
    public class CollectDataHelper
    {
        private const string CredentialKey = "sqsCredential";
        private readonly IAsyncFetchHelper _asyncFetchHelper;
        private readonly IDataCollector _dataCollector;
        private readonly IDataClientFactory _dataClientFactory;
        private readonly Action<string> _log;

        public CollectDataHelper(FlowTools flowTools, Action<string> log)
            : this(flowTools.AsyncFetchHelper, flowTools.DataCollector, flowTools.DataClientFactory, log)
        {
        }

        public CollectDataHelper(IAsyncFetchHelper asyncFetchHelper, IDataCollector dataCollector, IDataClientFactory dataClientFactory, Action<string> log)
        {
            _asyncFetchHelper = asyncFetchHelper;
            _dataCollector = dataCollector;
            _dataClientFactory = dataClientFactory;
            _log = log;
        }

        public void CollectData()
        {
            try
            {
                var credential = _asyncFetchHelper.GetFetchedItem<IFetchable>(CredentialKey);
                if (credential == null)
                {
                    _log("No credential for sending the collected data was fetched; nothing is sent.");
                    return;
                }
                _dataClientFactory.CreateDataClient(credential).SendData(_dataCollector.PropertyValues);
                _log($"Sent {_dataCollector.PropertyValues.Count} collected values.");
            }
            catch (Exception e)
            {
                _log("Sending the collected data failed: " + e.Message);
            }
        }
    }
}
