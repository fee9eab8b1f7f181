using System.IO;
using System.Linq;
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

        public bool IsDirectoryEmpty(string path)
        {
            return !Directory.EnumerateFileSystemEntries(path).Any();
        }

        public string GetPathRoot(string path)
        {
            return Path.GetPathRoot(path);
        }

        public long GetAvailableFreeDiskSpace(string drive)
        {
            return new DriveInfo(drive).AvailableFreeSpace;
        }

        /// <summary>The size of all files under the folder; 0 when it does not exist.</summary>
        public long GetFolderSize(string path)
        {
            return Directory.Exists(path) ? new DirectoryInfo(path).EnumerateFiles("*", SearchOption.AllDirectories).Sum(x => x.Length) : 0L;
        }

        public long GetFileSize(string path)
        {
            return new FileInfo(path).Length;
        }
    }
}
