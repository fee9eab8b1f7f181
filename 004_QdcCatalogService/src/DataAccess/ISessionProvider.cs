namespace QdcCatalogService.DataAccess
{
    public interface ISessionProvider
    {
        IUnitOfWork CreateUnitOfWork();
    }
}
