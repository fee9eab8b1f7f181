using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;

namespace Garvovex.Burn.Common.Config
{
    public class InvalidCertificateUIConfiguration : BaseViewConfiguration
    {
        public List<ValidationMessageEntity> ValidationMessageEntities { get; set; }
        public bool RootCertificateRemoved { get; set; }
    }
}
