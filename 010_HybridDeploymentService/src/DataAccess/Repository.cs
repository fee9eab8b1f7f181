/*
 * Base repository that stamps audit dates and supplies paged reads over the subclass's Query
 * source. Writes go to the Core methods a storage-specific subclass implements, and each write
 * returns the entity it was given.
 */
using HybridDeploymentService.Model;
using Marten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace HybridDeploymentService.DataAccess
{
    public abstract class Repository<T> : IRepository<T> where T : PersistentModel
    {
        protected abstract IQueryable<T> Query { get; }

        public T Insert(T t)
        {
            // A CreatedDate the caller already set is kept; only a missing value gets the current
            // UTC time.
            if(!t.CreatedDate.HasValue)
            { 
                t.CreatedDate = DateTime.UtcNow; 
            }

            return InsertCore(t);
        }

        public T Update(T t)
        {
            // Every update overwrites ModifiedDate with UTC now, whatever the caller set.
            t.ModifiedDate = DateTime.UtcNow;

            return UpdateCore(t);
        }

        public void Delete(Guid id)
        {
            DeleteCore(id);
        }

        public async Task<T> GetById(Guid id)
        {
            // Yields null when no entity has the id.
            return await Query.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task<IEnumerable<T>> GetAll(int? top = null, int? skip = null)
        {
            // Ordering by Id keeps page order stable across calls; e.g. top 10, skip 20 returns
            // the 21st to 30th entities by Id, and omitted values fall back to 25 and 0.
            return await Query
                .OrderBy(a => a.Id)
                .Skip(skip ?? PagingConstants.NoSkip)
                .Take(top ?? PagingConstants.DefaultPageSize)
                .ToListAsync();
        }

        public async Task<IEnumerable<T>> GetWhere(Expression<Func<T, bool>> expression, int? top = null, int? skip = null)
        {
            // The filter runs before ordering and paging, so at most one page of matches comes
            // back (25 by default).
            return await Query
                .Where(expression)
                .OrderBy(a => a.Id)
                .Skip(skip ?? PagingConstants.NoSkip)
                .Take(top ?? PagingConstants.DefaultPageSize)
                .ToListAsync();
        }

        protected abstract T InsertCore(T t);

        protected abstract T UpdateCore(T t);

        protected abstract void DeleteCore(Guid id);
    }
}
