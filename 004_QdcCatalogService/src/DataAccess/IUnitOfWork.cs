using System;
using System.Threading.Tasks;
using QdcCatalogService.Model;

namespace QdcCatalogService.DataAccess
{
    public interface IUnitOfWork : IDisposable
    {
        IRepository<QdcServer> QdcServer { get; }

        Task SaveChangesAsync();
    }
}
