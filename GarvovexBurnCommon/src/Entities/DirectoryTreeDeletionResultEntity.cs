using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Entities
{
    /// <summary>What happened to one file or folder of a deleted tree.</summary>
    public class DirectoryTreeDeletionResultEntity : IResult
    {
        public ResultEnum Result { get; set; }
        public string Message { get; set; }
    }
}
