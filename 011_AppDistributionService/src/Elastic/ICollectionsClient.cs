using System.Threading.Tasks;
using AppDistributionService.Elastic.Model;

namespace AppDistributionService.Elastic
{
    public interface ICollectionsClient
    {
        /// <summary>
        /// The collection of that name, created when there is none.
        /// </summary>
        Task<ElasticCollectionEntity> GetOrCreateCollection(string name);

        /// <summary>
        /// The catalogue item of the app; null when it has none.
        /// </summary>
        Task<ElasticItemEntity> GetAppItem(string appId);

        Task AddItemToCollection(ElasticCollectionEntity collection, ElasticItemEntity item);

        Task DeleteAppFromAllCollections(string appId);
    }
}
