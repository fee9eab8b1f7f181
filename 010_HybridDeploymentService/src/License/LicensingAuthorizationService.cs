/*
 * Wraps an authorization service so that each check also needs the license service to accept the
 * entity. Single-entity checks run authorization first and the license second. List filtering runs
 * the license filter first and passes only the licensed entities on to authorization. Privileges
 * skip licensing entirely.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using HybridDeploymentService.Authorization;
using HybridDeploymentService.Model;
using Garvovex.ServiceUtils.Validation;

namespace HybridDeploymentService.License
{
    public class LicensingAuthorizationService : IAuthorizationService
    {
        #pragma warning disable SA1401
        private readonly IValidationService _licenseService;
        private readonly IAuthorizationService _authService;

        public LicensingAuthorizationService(IValidationService licenseService, IAuthorizationService authService)
        {
            _licenseService = licenseService ?? throw new ArgumentNullException(nameof(licenseService));
            _authService = authService ?? throw new ArgumentNullException(nameof(authService));
        }

        public async Task<bool> IsAuthorized<T>(EntityOperation operation, T entity) where T : PersistentModel, new()
        {
            var result = await _authService.IsAuthorized<T>(operation, entity);
            // The license is evaluated only when authorization already passed, so a denied request
            // never reaches the license service.
            if (result) result = await _licenseService.Evaluate(entity);
            return result;
        }

        public async Task<IEnumerable<T>> Filter<T>(IEnumerable<T> entities) where T : PersistentModel, new()
        {
            var licensed = await _licenseService.Filter(entities);
            return await _authService.Filter(licensed);
        }

        public async Task<T> Filter<T>(T entity) where T : PersistentModel, new()
        {
            // A null entity returns null without calling either service, and the short-circuit
            // means Evaluate never receives null.
            if (entity == null || !await _licenseService.Evaluate(entity))
            {
                return null;
            }

            return await _authService.Filter(entity);
        }

        public Task<IEnumerable<Sense.Model.SecurityActions>> GetPrivileges<T>(T entity) where T : PersistentModel, new()
        {
            return _authService.GetPrivileges(entity);
        }
    }
}
