/*
 * Backs the generic repository with a Marten document session. Queries read through the session.
 * Inserts, updates and deletes are only queued on the session and reach the database when its
 * SaveChanges runs, which the owning unit of work controls. Store serves both insert and update
 * because Marten treats it as an upsert keyed by Id.
 */
using HybridDeploymentService.Model;
using Marten;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace HybridDeploymentService.DataAccess
{
    public class MartenRepository<T> : Repository<T> where T : PersistentModel
    {
        private readonly IDocumentSession _documentSession;

        public MartenRepository(IDocumentSession documentSession)
        {
            _documentSession = documentSession;
        }

        protected override IQueryable<T> Query => _documentSession.Query<T>();

        protected override T InsertCore(T t)
        {
            _documentSession.Store(t);

            return t;
        }

        protected override T UpdateCore(T t)
        {
            _documentSession.Store(t);

            return t;
        }

        protected override void DeleteCore(Guid id)
        {
            // Deletes by matching Id, so an unknown id removes nothing.
            _documentSession.DeleteWhere<T>(x => x.Id == id);
        }
    }
}
