using System.Collections.Generic;

namespace Garvovex.Burn.Common.Entities
{
    public class DirectoryTreeDeletionSummaryEntity
    {
        public List<DirectoryTreeDeletionResultEntity> Results { get; set; } = new List<DirectoryTreeDeletionResultEntity>();
        public int DirectoryDeletionSuccessCount { get; set; }
        public int DirectoryDeletionErrorCount { get; set; }
        public int FileDeletionSuccessCount { get; set; }
        public int FileDeletionErrorCount { get; set; }
    }
}
