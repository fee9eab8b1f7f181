using System.IO;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Interfaces
{
    public interface IDirectoryTreeDeleter
    {
        void ParallelDeleteFolderRecursively(DirectoryInfo directory);
        void DeleteFolderIfEmpty(DirectoryInfo directory, bool deleteEmptySubfolders);
        DirectoryTreeDeletionSummaryEntity GetDirectoryTreeDeletionSummary();
    }
}
