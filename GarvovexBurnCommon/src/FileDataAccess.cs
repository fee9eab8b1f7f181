using System.IO;
using System.Xml.Serialization;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common
{
    /// <summary>
    /// Saves an entity to a file as XML and loads it back; the installer stages hand data on this way.
    /// </summary>
    public class FileDataAccess : IFileDataAccess
    {
        /// <summary>Throws when the file is missing or does not hold a T.</summary>
        public T LoadEntity<T>(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public void SaveEntity<T>(string path, T entity)
        {
            using (var stream = File.Create(path))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, entity);
            }
        }
    }
}
