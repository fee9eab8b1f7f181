using System.Threading.Tasks;
using AppDistributionService.Elastic.Model;

namespace AppDistributionService.Elastic
{
    public interface IEngineClient
    {
        /// <summary>
        /// Creates the app in the engine under the given id, or renames the one there.
        /// </summary>
        Task<EngineApp> ImportApp(string appId, string name);

        Task DeleteAppFromEngine(string appId);
    }
}
