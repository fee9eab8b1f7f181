/*
 * Disposable session exposing deployment and asymmetric key repositories, with both synchronous
 * and asynchronous saving of changes.
 */
namespace HybridDeploymentService.DataAccess
{
    using HybridDeploymentService.Model;
    using System;
    using System.Threading.Tasks;

    public interface IUnitOfWork : IDisposable
    {
        IRepository<Deployment> Deployment { get; }
        IRepository<AsymmetricKeysEncrypt> AsymmetricKeysEncrypt { get; }

        Task SaveChangesAsync();

        void SaveChanges();
    }
}
