using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Config
{
    public class PrerequisiteConfiguration : BaseViewConfiguration
    {
        public List<ValidationMessageEntity> ValidationMessageEntities { get; set; }
    }
}
