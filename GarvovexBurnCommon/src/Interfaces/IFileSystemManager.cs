using System.IO;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IFileSystemManager
    {
        string Combine(string path1, string path2);
        void DeleteFileIfExist(string path);
        void CreateDirectory(string path);
        void SaveTextInFile(string path, string text);
        bool FolderExists(string path);
        bool FileExists(string path);
        bool FolderExists(DirectoryInfo directory);
        string ReadTextFromFile(string path);
        bool IsDirectoryEmpty(string path);
        string GetPathRoot(string path);
        long GetAvailableFreeDiskSpace(string drive);
        long GetFolderSize(string path);
        long GetFileSize(string path);
    }
}
