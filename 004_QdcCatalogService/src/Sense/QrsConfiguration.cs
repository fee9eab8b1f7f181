namespace QdcCatalogService.Sense
{
    /// <summary>
    /// Settings of section "Qrs".
    /// </summary>
    public class QrsConfiguration
    {
        /// <summary>
        /// Base address of the repository service, e.g. https://host:4242/qrs.
        /// </summary>
        public string Url { get; set; }
    }
}
