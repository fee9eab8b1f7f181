using System.Threading.Tasks;

namespace QdcCatalogService.QdcProxy
{
    public interface IQdcConnectionService
    {
        /// <summary>
        /// The configured catalog server with a signed-in session, kept until it is reset.
        /// </summary>
        Task<QdcConnectionConfiguration> GetConnectionConfiguration();

        /// <summary>
        /// Drops the kept session, so the next call signs in again.
        /// </summary>
        void ResetConnectionConfiguration();
    }
}
