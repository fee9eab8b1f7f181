/*
 * Groups repository work on one Marten lightweight session opened at ReadCommitted isolation.
 * Changes staged through its repositories are written together by SaveChangesAsync, and disposing
 * the unit disposes the session.
 */
using Marten;
using QdcCatalogService.Model;
using System;
using System.Data;
using System.Threading.Tasks;

namespace QdcCatalogService.DataAccess
{
    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        private readonly IDocumentSession _session;

        private IRepository<QdcServer> _qdcServer;

        public UnitOfWork(IDocumentStore documentStore)
        {
            _session = documentStore.LightweightSession(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Created on first access and then reused, sharing this unit's session.
        /// </summary>
        public IRepository<QdcServer> QdcServer => _qdcServer ?? (_qdcServer = new MartenRepository<QdcServer>(_session));

        public async Task SaveChangesAsync()
        {
            await _session.SaveChangesAsync();
        }

        private bool _disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Keeps the session from being disposed twice.
            if (!_disposed)
            {
                if (disposing)
                {
                    _session.Dispose();
                }
            }

            _disposed = true;
        }
    }
}
