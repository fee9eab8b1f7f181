using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense.Factories
{
    /// <summary>
    /// Deletes folder trees, files and subfolders in parallel, and keeps a summary of what was
    /// deleted and what could not be. A failure is recorded and the rest goes on.
    /// </summary>
    public class DirectoryTreeDeleter : IDirectoryTreeDeleter
    {
        private readonly IFileSystemManager _fileSystemManager;
        private readonly DirectoryTreeDeletionSummaryEntity _summary = new DirectoryTreeDeletionSummaryEntity();

        public DirectoryTreeDeleter(IFileSystemManager fileSystemManager)
        {
            _fileSystemManager = fileSystemManager;
        }

        public void ParallelDeleteFolderRecursively(DirectoryInfo directory)
        {
            Parallel.ForEach(directory.GetFiles(), file => Delete(file, false));
            Parallel.ForEach(directory.GetDirectories(), ParallelDeleteFolderRecursively);
            Delete(directory, true);
        }

        /// <summary>Deletes the folder if it holds nothing, after its empty subfolders when asked.</summary>
        public void DeleteFolderIfEmpty(DirectoryInfo directory, bool deleteEmptySubfolders)
        {
            if (!_fileSystemManager.FolderExists(directory.FullName))
            {
                return;
            }
            if (deleteEmptySubfolders)
            {
                directory.GetDirectories().ToList().ForEach(subfolder => DeleteFolderIfEmpty(subfolder, true));
            }
            if (!directory.EnumerateFileSystemInfos().Any())
            {
                Delete(directory, true);
            }
        }

        public DirectoryTreeDeletionSummaryEntity GetDirectoryTreeDeletionSummary()
        {
            return _summary;
        }

        private void Delete(FileSystemInfo item, bool isDirectory)
        {
            var kind = isDirectory ? "directory" : "file";
            string message;
            var deleted = false;
            try
            {
                item.Delete();
                deleted = true;
                message = $"Deleted {kind} {item.FullName}";
            }
            catch (Exception e)
            {
                message = $"Could not delete {kind} {item.FullName}: {e.Message}";
            }

            lock (_summary)
            {
                _summary.Results.Add(new DirectoryTreeDeletionResultEntity {Message = message});
                if (isDirectory && deleted) _summary.DirectoryDeletionSuccessCount++;
                else if (isDirectory) _summary.DirectoryDeletionErrorCount++;
                else if (deleted) _summary.FileDeletionSuccessCount++;
                else _summary.FileDeletionErrorCount++;
            }
        }
    }
}
