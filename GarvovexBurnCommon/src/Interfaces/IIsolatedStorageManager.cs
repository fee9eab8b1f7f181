namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// Keeps objects in the user's isolated storage between installer runs.
    /// </summary>
    public interface IIsolatedStorageManager
    {
        T ReadObjectIsolatedStorage<T>(string key);
        void WriteObjectToIsolateStorage<T>(string key, T value);
        void Remove(string key);
    }
}
