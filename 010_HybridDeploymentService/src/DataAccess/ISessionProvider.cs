/*
 * Factory contract producing units of work, which are disposable and should be disposed.
 */
namespace HybridDeploymentService.DataAccess
{
    public interface ISessionProvider
    {
        IUnitOfWork CreateUnitOfWork();
    }
}
