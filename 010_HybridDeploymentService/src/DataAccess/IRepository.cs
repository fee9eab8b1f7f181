/*
 * Generic data-access contract for a reference type keyed by Guid, with synchronous insert, update
 * and delete but task-based reads, and optional top and skip paging on queries.
 */
namespace HybridDeploymentService.DataAccess
{
    using System;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Collections.Generic;

    public interface IRepository<T> where T: class
    {
        T Insert(T t);

        T Update(T t);

        void Delete(Guid id);

        Task<T> GetById(Guid id);

        Task<IEnumerable<T>> GetAll(int? top = null, int? skip = null);
        
        /// <summary>
        /// The filter is an expression tree rather than a delegate, so a query provider can inspect
        /// it.
        /// </summary>
        Task<IEnumerable<T>> GetWhere(Expression<Func<T, bool>> expression, int? top = null, int? skip = null);
    }
}
