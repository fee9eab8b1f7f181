/*
 * Hands out a fresh unit of work on each call by invoking the injected factory, and returns null
 * when no factory was supplied.
 */
using System;

namespace HybridDeploymentService.DataAccess
{
    public class SessionProvider : ISessionProvider
    {
        private readonly Func<IUnitOfWork> _activator;

        public SessionProvider(Func<IUnitOfWork> activator)
        {
            _activator = activator;
        }

        public IUnitOfWork CreateUnitOfWork()
        {
            return _activator?.Invoke();
        }
    }
}
