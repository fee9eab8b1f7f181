using System.IO;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Managers
{
    public class FileSystemManager : IFileSystemManager
    {
        public string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        public void DeleteFileIfExist(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        public void SaveTextInFile(string path, string text)
        {
            File.WriteAllText(path, text);
        }

        public bool FolderExists(string path)
        {
            return Directory.Exists(path);
        }

        public FileStream CreateFile(FileInfo file)
        {
            return file.Create();
        }

        public void CloseFileStream(Stream stream)
        {
            stream.Close();
        }

        public void AppendTextToFile(string path, string text)
        {
            File.AppendAllText(path, text);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public bool FolderExists(DirectoryInfo directory)
        {
            return directory.Exists;
        }

        public string ReadTextFromFile(string path)
        {
            return File.ReadAllText(path);
        }
    }
}
