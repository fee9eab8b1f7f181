using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using QdcCatalogService.Model;

namespace QdcCatalogService.DataAccess
{
    public interface IRepository<T>
        where T : PersistentModel
    {
        T Insert(T t);

        T Update(T t);

        void DeleteAll();

        Task<T> GetById(Guid id);

        Task<IEnumerable<T>> GetAllRaw();

        Task<IEnumerable<T>> GetAll(int? top = null, int? skip = null);

        Task<IEnumerable<T>> GetWhere(Expression<Func<T, bool>> expression, int? top = null, int? skip = null);
    }
}
