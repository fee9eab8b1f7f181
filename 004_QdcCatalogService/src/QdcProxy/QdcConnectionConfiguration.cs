using System;

namespace QdcCatalogService.QdcProxy
{
    /// <summary>
    /// The catalog server and the session cookie signed in to it; Server is null when no
    /// server is configured or the sign-in failed.
    /// </summary>
    public class QdcConnectionConfiguration
    {
        public Uri Server { get; set; }

        public string Cookie { get; set; }
    }
}
