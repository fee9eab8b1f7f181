/*
 * Hands out units of work by calling the injected factory on each request, and returns null when
 * no factory was given.
 */
using System;

namespace QdcCatalogService.DataAccess
{
    public class SessionProvider : ISessionProvider
    {
        private readonly Func<IUnitOfWork> _activator;

        public SessionProvider(Func<IUnitOfWork> activator) => _activator = activator;

        public IUnitOfWork CreateUnitOfWork() => _activator?.Invoke();
    }
}
