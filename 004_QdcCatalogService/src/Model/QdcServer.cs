namespace QdcCatalogService.Model
{
    /// <summary>
    /// The catalog (QDC) server the proxy forwards to, and the account it signs in with.
    /// </summary>
    public class QdcServer : PersistentModel
    {
        /// <summary>
        /// Base address with its path and without a trailing slash, e.g. http://host:8080/qdc.
        /// </summary>
        public string Url { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
