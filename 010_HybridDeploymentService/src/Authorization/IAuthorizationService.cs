/*
 * Declares asynchronous authorization for persistent model entities: a yes/no check of one
 * operation on an entity, filtering of a single entity or a sequence, and listing the security
 * actions granted on an entity.
 */
namespace HybridDeploymentService.Authorization
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using HybridDeploymentService.Model;
    using HybridDeploymentService.Sense.Model;

    public interface IAuthorizationService
    {
        Task<bool> IsAuthorized<T>(EntityOperation operation, T entity) where T : PersistentModel, new();

        Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities) where T : PersistentModel, new();

        Task<T> Filter<T>(T entity) where T : PersistentModel, new();

        Task<IEnumerable<SecurityActions>> GetPrivileges<T>(T entity) where T : PersistentModel, new();
    }
}
