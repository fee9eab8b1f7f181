/*
 * Grants everything without contacting any rules engine. Every operation is authorized, and both
 * filters return their input unchanged, null included. Every entity is reported with Create, Read,
 * Update and Delete. Code written against the authorization interface therefore runs unchanged
 * with no checks applied.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HybridDeploymentService.Model;
using HybridDeploymentService.Sense.Model;

namespace HybridDeploymentService.Authorization
{
    public class PassThroughAuthorizationService : IAuthorizationService
    {
        public Task<bool> IsAuthorized<T>(EntityOperation operation, T entity) where T : PersistentModel, new() =>
            Task.FromResult(true);

        public Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities) where T : PersistentModel, new() =>
            Task.FromResult(entities);

        public Task<T> Filter<T>(T entity) where T : PersistentModel, new() => Task.FromResult(entity);

        public Task<IEnumerable<SecurityActions>> GetPrivileges<T>(T entity) where T : PersistentModel, new() =>
            Task.FromResult<IEnumerable<SecurityActions>>(new[] { SecurityActions.Create, SecurityActions.Read, SecurityActions.Update, SecurityActions.Delete });
    }
}
