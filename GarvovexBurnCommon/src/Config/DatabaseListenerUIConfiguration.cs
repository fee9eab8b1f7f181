namespace Garvovex.Burn.Common.Config
{
    /// <summary>
    /// The database listener page.
    /// </summary>
    public class DatabaseListenerUIConfiguration : BaseViewConfiguration
    {
        public bool ConfigureDatabase { get; set; }
        public string ListenAddresses { get; set; }
        public string IpRange { get; set; }
        public string MaxConnections { get; set; }
        public string Hostname { get; set; }
        public string ListenAddressesValidationMessage { get; set; }
        public string IpRangeValidationMessage { get; set; }
        public string MaxConnectionsValidationMessage { get; set; }
    }
}
