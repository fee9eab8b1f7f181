using System.IO;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Managers
{
    /// <summary>
    /// Keeps objects, as XML by key, in the machine's isolated storage of this assembly, so that
    /// a run of the installer after a restart finds what the previous run kept.
    /// </summary>
    public class IsolatedStorageManager : IIsolatedStorageManager
    {
        public T ReadObjectIsolatedStorage<T>(string key)
        {
            using (var store = IsolatedStorageFile.GetMachineStoreForAssembly())
            {
                if (!store.FileExists(key))
                {
                    return default(T);
                }

                using (var stream = store.OpenFile(key, FileMode.Open, FileAccess.Read))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
                }
            }
        }

        public void WriteObjectToIsolateStorage<T>(string key, T value)
        {
            using (var store = IsolatedStorageFile.GetMachineStoreForAssembly())
            using (var stream = store.OpenFile(key, FileMode.Create, FileAccess.Write))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, value);
            }
        }

        public void Remove(string key)
        {
            using (var store = IsolatedStorageFile.GetMachineStoreForAssembly())
            {
                if (store.FileExists(key))
                {
                    store.DeleteFile(key);
                }
            }
        }
    }
}
