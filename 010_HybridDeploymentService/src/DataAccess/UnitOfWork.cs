/*
 * Wraps one Marten lightweight session at read-committed isolation and exposes repositories that
 * share it. Changes made through any of these repositories are therefore committed together by a
 * single SaveChanges call. Disposing the unit of work disposes the session, so callers open one
 * per operation inside a using block.
 */
using HybridDeploymentService.Model;
using Marten;
using Microsoft.Extensions.Logging;
using Garvovex.ServiceUtils.Logging;
using System;
using System.Data;
using System.Threading.Tasks;

namespace HybridDeploymentService.DataAccess
{
    public class UnitOfWork : IUnitOfWork
    {
        private readonly IDocumentSession _session;

        private IRepository<Deployment> _deployment;
        private IRepository<AsymmetricKeysEncrypt> _asymmetricKeysEncrypt;

        private bool _disposed;

        public UnitOfWork(
            IDocumentStore documentStore)
        {
            _session = documentStore.LightweightSession(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Created on first access and then reused, so every repository call in this unit works on
        /// the same session.
        /// </summary>
        public IRepository<Deployment> Deployment => _deployment ?? (_deployment = new MartenRepository<Deployment>(_session));
        public IRepository<AsymmetricKeysEncrypt> AsymmetricKeysEncrypt => _asymmetricKeysEncrypt ?? (_asymmetricKeysEncrypt = new MartenRepository<AsymmetricKeysEncrypt>(_session));

        public async Task SaveChangesAsync()
        {
            await _session.SaveChangesAsync();
        }

        public void SaveChanges()
        {
            // Blocks the calling thread until the asynchronous save finishes.
            _session.SaveChangesAsync().GetAwaiter().GetResult();
        }

        //Implement IDisposable 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Guards against disposing the session a second time when Dispose is called
            // repeatedly.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Release ressources
                    _session.Dispose();
                }
            }

            _disposed = true;
        }
    }
}
