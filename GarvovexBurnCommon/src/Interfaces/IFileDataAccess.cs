namespace Garvovex.Burn.Common.Interfaces
{
    public interface IFileDataAccess
    {
        T LoadEntity<T>(string path);
        void SaveEntity<T>(string path, T entity);
    }
}
